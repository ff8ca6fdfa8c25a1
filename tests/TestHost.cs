using System;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

// The host, Application paths and the singletons are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestHost
{
    // A fresh data folder, with StreamingAssets/ beside Table/ and customassets/ as in the example.
    public static string NewDataFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), "gametest-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(dir, "StreamingAssets"));
        Application.persistentDataPath = dir;
        Application.dataPath = dir;
        Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
        return dir;
    }

    public static void RunUntil(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(20);
        while (!done())
        {
            Assert.True(DateTime.Now < end, "timed out");
            Host.RunFrame();
            Thread.Sleep(1);
        }
    }

    public static void Write(string path, string text)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllText(path, text);
    }

    public static string Manifest(string bundles)
    {
        return "{ \"assets\": [ { \"name\": \"AssetBundleManifest\", \"type\": \"AssetBundleManifest\", \"bundles\": { " + bundles + " } } ] }";
    }
}
