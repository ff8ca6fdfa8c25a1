// Stand-in for what the Unity player does between the game's scripts: it calls Start, runs one
// frame of every coroutine a call, and quits. The program that plays the host calls RunFrame and Quit.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        private static readonly List<GameObject> liveObjects = new List<GameObject>();
        private static readonly List<MonoBehaviour> notStarted = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();

        internal static void Add(GameObject go)
        {
            liveObjects.Add(go);
        }

        internal static void Remove(GameObject go)
        {
            liveObjects.Remove(go);
            notStarted.RemoveAll(mono => mono.gameObject == go);
            coroutines.RemoveAll(c => c.owner.gameObject == go);
        }

        internal static void AwaitStart(MonoBehaviour mono)
        {
            notStarted.Add(mono);
        }

        // As in Unity, a new coroutine runs at once up to its first yield.
        internal static void Run(Coroutine coroutine)
        {
            if (coroutine.Step())
            {
                coroutines.Add(coroutine);
            }
        }

        /// <summary>
        /// One frame: Start on each new MonoBehaviour (an IEnumerator Start becomes a coroutine),
        /// then one step of every coroutine that was running when the frame began.
        /// </summary>
        public static void RunFrame()
        {
            foreach (MonoBehaviour mono in notStarted.ToArray())
            {
                notStarted.Remove(mono);
                IEnumerator routine = Send(mono, "Start") as IEnumerator;
                if (routine != null)
                {
                    mono.StartCoroutine(routine);
                }
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (!coroutine.Step())
                {
                    coroutines.Remove(coroutine);
                }
            }
        }

        /// <summary>
        /// Calls OnApplicationQuit on every MonoBehaviour of every live GameObject.
        /// </summary>
        public static void Quit()
        {
            foreach (GameObject go in liveObjects.ToArray())
            {
                foreach (MonoBehaviour mono in go.components.ToArray())
                {
                    Send(mono, "OnApplicationQuit");
                }
            }
        }

        // Unity finds these messages by name, whatever their access.
        private static object Send(MonoBehaviour mono, string message)
        {
            MethodInfo method = mono.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new System.Type[0], null);
            return method == null ? null : method.Invoke(mono, null);
        }
    }
}
