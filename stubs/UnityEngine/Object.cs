// Stand-in for UnityEngine's Object, GameObject, MonoBehaviour and Coroutine: the members the game's
// scripts call, with no scene, transform or renderer behind them. Host.cs runs their frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets = false)
        {
            GameObject go = obj as GameObject;
            if (go != null)
            {
                Host.Remove(go);
            }
        }

        // The stand-in has no scenes to change, so every object already outlives a scene load.
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class GameObject : Object
    {
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        private readonly bool live;

        public GameObject(string name) : this(name, true)
        {
        }

        // An asset read from a bundle is not in the scene: it gets no Start and no OnApplicationQuit.
        internal GameObject(string name, bool live)
        {
            this.name = name;
            this.live = live;
            if (live)
            {
                Host.Add(this);
            }
        }

        public T AddComponent<T>() where T : MonoBehaviour
        {
            return (T)AddComponent(typeof(T));
        }

        internal MonoBehaviour AddComponent(Type type)
        {
            MonoBehaviour mono = (MonoBehaviour)Activator.CreateInstance(type, true);
            mono.gameObject = this;
            mono.name = name;
            components.Add(mono);
            if (live)
            {
                Host.AwaitStart(mono);
            }
            return mono;
        }

        // The stand-in has no transform hierarchy, so the children are the object itself.
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return components.OfType<T>().ToArray();
        }
    }

    public class MonoBehaviour : Object
    {
        public GameObject gameObject { get; internal set; }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            Host.Run(coroutine);
            return coroutine;
        }
    }

    /// <summary>
    /// One running coroutine. A yielded IEnumerator runs nested, one step a frame from the next
    /// frame on, until it ends; then its parent goes on in the same frame.
    /// </summary>
    public class Coroutine
    {
        internal readonly MonoBehaviour owner;
        private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            stack.Push(routine);
        }

        // False once the coroutine has ended; an exception ends it and is logged, as in Unity.
        internal bool Step()
        {
            try
            {
                while (stack.Count > 0)
                {
                    IEnumerator top = stack.Peek();
                    if (!top.MoveNext())
                    {
                        stack.Pop();
                        continue;
                    }
                    IEnumerator nested = top.Current as IEnumerator;
                    if (nested != null)
                    {
                        stack.Push(nested);
                    }
                    return true;
                }
            }
            catch (Exception e)
            {
                Debug.LogError(e);
            }
            return false;
        }
    }
}
