// Plays the Unity player's part for the game's scripts: sets the Application paths from the data
// folder, creates the start component, runs frames until the start has finished, and quits.
using System;
using System.IO;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        string data = Path.GetFullPath(args.Length > 0 ? args[0] : "data");
        Application.persistentDataPath = data;
        Application.streamingAssetsPath = Path.Combine(data, "StreamingAssets");
        Application.dataPath = data;

        GameStart start = new GameObject("GameStart").AddComponent<GameStart>();
        for (int frame = 0; frame < 1000 && !start.isDone; frame++)
        {
            Host.RunFrame();
        }
        Host.Quit();
        if (!start.isDone)
        {
            Console.Error.WriteLine("the start did not finish");
            return 1;
        }
        return 0;
    }
}
