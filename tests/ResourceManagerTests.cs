/*
 * Drives ResourceManager over a fresh data folder, where bundles are JSON files that
 * TestHost.Write puts under StreamingAssets or customassets and a manifest lists each bundle's
 * dependencies. Most tests load the manifest first, then start loads and step frames with
 * TestHost.RunUntil while watching the manager's events, queue length, records and loaded state.
 * Const.LoadFromCache is static, so the tests that switch it on reset it in finally to keep it
 * from reaching other tests.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class ResourceManagerTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own folder and manager.
    /// </summary>
    readonly string dir = TestHost.NewDataFolder();
    readonly ResourceManager manager = new ResourceManager();

    void Bundle(string name, string assets)
    {
        // The assets given are wrapped in the "assets" array of a bundle file.
        TestHost.Write(Path.Combine(dir, "StreamingAssets", name), "{ \"assets\": [ " + assets + " ] }");
    }

    // The manifest step of the start: hero.ab needs tex.ab.
    void LoadManifest()
    {
        TestHost.Write(Path.Combine(dir, "StreamingAssets", "Windows32"), TestHost.Manifest("\"hero.ab\": [ \"tex.ab\" ], \"tex.ab\": []"));
        Bundle("hero.ab", "{ \"name\": \"hero\", \"type\": \"GameObject\", \"components\": [ { \"type\": \"SerializedMonoBehaviour\", \"fields\": { \"assetPaths\": [ \"tex.ab\" ] } } ] }");
        Bundle("tex.ab", "{ \"name\": \"icon\", \"type\": \"Texture2D\" }");
        manager.Load();
        // The manifest step is over once its progress, GetCurrent, reaches GetAllCount.
        TestHost.RunUntil(() => manager.GetCurrent() == manager.GetAllCount());
    }

    [Fact]
    public void ABundleWithADependencyLoadsAndBothEventsFire()
    {
        LoadManifest();
        List<string> complete = new List<string>();
        List<string> orDependencies = new List<string>();
        manager.AssetDownloadComplete += complete.Add;
        manager.AssetOrDependenciesDownloadComplete += orDependencies.Add;

        // The request names Hero.prefab while the manifest lists hero.ab; the test expects it to
        // resolve to that bundle and its dependency tex.ab.
        manager.LoadAsync("Hero.prefab");
        TestHost.RunUntil(() => complete.Count > 0);

        Assert.Equal(new[] { "Hero.prefab" }, complete);
        // The dependency's event fires first; AssetDownloadComplete fires only for the requested
        // asset.
        Assert.Equal(new[] { "tex.ab", "Hero.prefab" }, orDependencies);
        Assert.Equal("hero", manager.GetAsset("Hero.prefab").name);
        Assert.IsType<GameObject>(manager.GetAsset("Hero.prefab"));
        Assert.True(manager.IsLoaded());
    }

    [Fact]
    public void ALoadAskedForAgainWhileItsDependenciesDownloadIsNotQueuedTwice()
    {
        LoadManifest();
        List<string> complete = new List<string>();
        manager.AssetDownloadComplete += complete.Add;

        manager.LoadAsync("Hero.prefab");
        // The queue drains once loading has begun, while tex.ab may still be downloading; asking
        // again then adds nothing, and complete should end up with a single entry.
        TestHost.RunUntil(() => manager.LoadingQueueLenght == 0);
        manager.LoadAsync("Hero.prefab");
        Assert.Equal(0, manager.LoadingQueueLenght);
        TestHost.RunUntil(() => manager.IsLoaded());

        Assert.Equal(new[] { "Hero.prefab" }, complete);
    }

    [Fact]
    public void AMissingBundleFiresAssetDownloadFailed()
    {
        LoadManifest();
        List<string> failed = new List<string>();
        manager.AssetDownloadFailed += failed.Add;

        // The returned enumerator is stepped until it ends; no ghost bundle exists, so the load
        // fails.
        IEnumerator wait = manager.WaitForLoadAsync("ghost.prefab");
        TestHost.RunUntil(() => !wait.MoveNext());
        Assert.True(manager.IsLoaded());

        Assert.Equal(new[] { "ghost.prefab" }, failed);
        Assert.Null(manager.GetAsset("ghost.prefab"));
    }

    [Fact]
    public void AHighPriorityLoadOvertakesTheQueue()
    {
        Bundle("a.ab", "{ \"name\": \"a\", \"type\": \"Object\" }");
        Bundle("b.ab", "{ \"name\": \"b\", \"type\": \"Object\" }");
        Bundle("c.ab", "{ \"name\": \"c\", \"type\": \"Object\" }");
        List<string> complete = new List<string>();
        manager.AssetDownloadComplete += complete.Add;

        // a and b go to the ordinary queue, and c is queued last but should finish first.
        manager.LoadAsync("a.ab", false);
        manager.LoadAsync("b.ab", false);
        manager.LoadAsyncHighPriority("c.ab");
        TestHost.RunUntil(() => complete.Count == 3);

        Assert.Equal(new[] { "c.ab", "a.ab", "b.ab" }, complete);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AManualAssemblyHandsSetSubAssetsTheDependencysObject(bool loadFromCache)
    {
        LoadManifest();
        Const.LoadFromCache = loadFromCache;
        try
        {
            manager.LoadAsyncManualAssemble("hero.prefab");
            TestHost.RunUntil(() => manager.IsLoaded("hero.prefab"));
        }
        finally
        {
            Const.LoadFromCache = false;
        }

        GameObject hero = (GameObject)manager.GetAsset("hero.prefab");
        SerializedMonoBehaviour mono = hero.GetComponentsInChildren<SerializedMonoBehaviour>(true)[0];
        Assert.IsType<Texture2D>(mono.subAssets[0]);
        Assert.Equal("icon", mono.subAssets[0].name);
    }

    [Fact]
    public void LoadForFileFindsACustomBundleOnlyOnceItsManifestIsLoaded()
    {
        string custom = Path.Combine(dir, "customassets");
        TestHost.Write(Path.Combine(custom, "customassets"), TestHost.Manifest("\"assets/customassets/hero.ab\": [ \"assets/customassets/skin.ab\" ], \"assets/customassets/skin.ab\": []"));
        TestHost.Write(Path.Combine(custom, "assets/customassets/hero.ab"), "{ \"assets\": [ { \"name\": \"hero\", \"type\": \"GameObject\" } ] }");
        TestHost.Write(Path.Combine(custom, "assets/customassets/skin.ab"), "{ \"assets\": [ { \"name\": \"skin\", \"type\": \"Texture2D\" } ] }");

        RefData<GameObject> hero = new RefData<GameObject>();
        // A single MoveNext step is enough here; before LoadCunstomAssetMainfest the custom
        // hero.ab is not found, so data stays null.
        manager.LoadGameObject("hero.prefab", null, hero).MoveNext();
        Assert.Null(hero.data);

        manager.LoadCunstomAssetMainfest();
        manager.LoadGameObject("hero.prefab", null, hero).MoveNext();
        Assert.Equal("hero", hero.data.name);

        RefData<Object> skin = new RefData<Object>();
        // skin.png with the name skin should find skin.ab through the custom manifest.
        manager.LoadObject("skin.png", "skin", skin).MoveNext();
        Assert.IsType<Texture2D>(skin.data);
    }

    [Fact]
    public void TheManifestStepReachesGetAllCountEvenWhenItsDownloadFails()
    {
        // No manifest file was written, yet the step must still reach GetAllCount, and an unknown
        // bundle's dependencies are just itself.
        manager.PreInit();
        manager.Load();
        TestHost.RunUntil(() => manager.GetCurrent() == manager.GetAllCount());

        Assert.Equal(new List<string> { "hero.ab" }, manager.GetAllDependencies(new List<string> { "hero.ab" }));

        Bundle("note.ab", "{ \"name\": \"note\", \"type\": \"Object\" }");
        // With the cache on, note.ab loads even though no manifest lists it.
        Const.LoadFromCache = true;
        try
        {
            manager.LoadAsyncManualAssemble("note.ab");
            TestHost.RunUntil(() => manager.IsLoaded());
        }
        finally
        {
            Const.LoadFromCache = false;
        }
        Assert.Equal("note", manager.GetAsset("note.ab").name);
    }

    [Fact]
    public void ClearCacheKeepsCommonBundlesUnlessToldAll()
    {
        string custom = Path.Combine(dir, "customassets");
        TestHost.Write(Path.Combine(custom, "customassets"), TestHost.Manifest("\"assets/customassets/hero.ab\": [], \"assets/customassets/commonatlas.ab\": []"));
        string hero = Path.Combine(custom, "assets/customassets/hero.ab");
        string common = Path.Combine(custom, "assets/customassets/commonatlas.ab");
        TestHost.Write(hero, "{ \"assets\": [ { \"name\": \"hero\", \"type\": \"GameObject\" } ] }");
        TestHost.Write(common, "{ \"assets\": [ { \"name\": \"atlas\", \"type\": \"GameObject\" } ] }");
        manager.LoadCunstomAssetMainfest();
        Assert.NotNull(manager.LoadForFile("assets/customassets/hero.ab"));
        Assert.NotNull(manager.LoadForFile("assets/customassets/commonatlas.ab"));

        // With the files gone, only a bundle still in the cache can be loaded.
        File.Delete(hero);
        File.Delete(common);
        // The plain ClearCache drops hero but keeps commonatlas; only ClearCache(true) drops that
        // one as well.
        manager.ClearCache();
        Assert.Null(manager.LoadForFile("assets/customassets/hero.ab"));
        Assert.NotNull(manager.LoadForFile("assets/customassets/commonatlas.ab"));

        manager.ClearCache(true);
        Assert.Null(manager.LoadForFile("assets/customassets/commonatlas.ab"));
    }

    [Fact]
    public void TheRecordsListWhatWasQueued()
    {
        LoadManifest();
        // Only loads queued between BeginRecord and EndRecord are listed, so late.prefab is left
        // out; GetRecords(true) also lists the dependency tex.ab ahead of hero.prefab.
        manager.BeginRecord();
        manager.LoadAsync("hero.prefab", false);
        manager.LoadAsync("other.prefab", false);
        manager.EndRecord();
        manager.LoadAsync("late.prefab", false);

        Assert.Equal(new List<string> { "hero.prefab", "other.prefab" }, manager.GetRecords());
        Assert.Equal(new List<string> { "tex.ab", "hero.prefab", "other.prefab" }, manager.GetRecords(true));
    }

    [Fact]
    public void APngLoadsAsATexture()
    {
        // Only a PNG header, with no image data, is written as pic.ab; the request for pic.png is
        // expected to find it there and give a Texture2D.
        File.WriteAllBytes(Path.Combine(dir, "StreamingAssets", "pic.ab"), new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 });

        manager.LoadAsync("pic.png");
        TestHost.RunUntil(() => manager.IsLoaded("pic.png"));

        Assert.IsType<Texture2D>(manager.GetAsset("pic.png"));
    }
}
