using System.Collections;
using UnityEngine;

/// <summary>
/// Runs a coroutine on a hidden MonoBehaviour. A task made without autoStart waits paused until
/// Unpause; Stop ends it, and Running turns false once it has ended.
/// </summary>
public class Task
{
    private class TaskRunner : MonoBehaviour
    {
    }

    private static TaskRunner runner;

    private IEnumerator coroutine;
    private bool running = true;
    private bool paused;

    public Task(IEnumerator c, bool autoStart)
    {
        coroutine = c;
        paused = !autoStart;
        if (runner == null)
        {
            GameObject go = new GameObject("TaskRunner");
            UnityEngine.Object.DontDestroyOnLoad(go);
            runner = go.AddComponent<TaskRunner>();
        }
        runner.StartCoroutine(CallWrapper());
    }

    public bool Running
    {
        get { return running; }
    }

    public bool Paused
    {
        get { return paused; }
    }

    public void Unpause()
    {
        paused = false;
    }

    public void Stop()
    {
        running = false;
    }

    private IEnumerator CallWrapper()
    {
        while (running)
        {
            if (paused)
            {
                yield return null;
            }
            else if (coroutine.MoveNext())
            {
                yield return coroutine.Current;
            }
            else
            {
                running = false;
            }
        }
    }
}
