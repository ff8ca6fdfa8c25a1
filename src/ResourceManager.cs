/*
 * Loads and caches Unity asset bundles and the objects in them, from remote bundles fetched with
 * WWW through a priority queue and from local bundles under the custom asset data path opened
 * synchronously. LoadAsync records a request in loadingQueue and loadingQueueDic and starts
 * OnLoad, which hands queued entries, high-priority ones first, to OnLoadAssetData up to
 * MaxLoadingThreadNumber at a time. OnLoadAssetData fetches the manifest's dependencies and then
 * the bundle, stores its objects in assets, and sets Leaded, which OnLoad polls to raise the
 * completion events. LoadForFile opens local bundles and their dependencies into
 * FileAssetBundleCache, and ClearCache and RemoveCache prune that cache. LoadForFile returns null
 * until LoadCunstomAssetMainfest has filled allCustomAssets, and remote dependency lookups are
 * skipped until LoadAssetMainfest has set mainfest.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;
using sdolib;

/// <summary>
/// As an init step it reports a single unit of work: Load starts the manifest download, and
/// GetCurrent reaches GetAllCount once that download has ended, whether it succeeded or not.
/// </summary>
public class ResourceManager : Singleton<ResourceManager>, InitDataLoaderInterface
{
    /// <summary>
    /// Manifest for remote bundles, set by LoadAssetMainfest and null until then; each use below is
    /// behind a null check.
    /// </summary>
    private AssetBundleManifest mainfest;
    /// <summary>
    /// Manifest for local bundles, read from disk by LoadCunstomAssetMainfest.
    /// </summary>
    private AssetBundleManifest customMainfest;
    /// <summary>
    /// Coroutine running OnLoad; StartLoad reuses it while it runs or is paused and replaces it
    /// once it has stopped.
    /// </summary>
    private Task loadTask;
    /// <summary>
    /// Every bundle named in customMainfest; LoadForFile refuses any bundle missing from here, so
    /// while this is empty every LoadForFile call returns null.
    /// </summary>
    private string[] allCustomAssets = new string[0];
    /// <summary>
    /// Maps a name given to LoadAsync to every object loaded from its bundle, or to a single
    /// texture; IsLoaded only checks for a key here.
    /// </summary>
    private Dictionary<string, UnityEngine.Object[]> assets = new Dictionary<string, UnityEngine.Object[]>();
    /// <summary>
    /// WWW requests in flight, keyed by the requested name for a main bundle and by bundle path for
    /// a dependency, so loads that share a dependency can wait on the same request.
    /// </summary>
    private Dictionary<string, WWW> loadings = new Dictionary<string, WWW>();
    private List<AssetsData> loadingQueue = new List<AssetsData>();
    private List<AssetsData> highLoadingQueue = new List<AssetsData>();
    /// <summary>
    /// Holds each requested name from enqueueing until OnLoad sees its Leaded flag, covering both
    /// waiting and running entries; LoadAsync uses it to reject duplicates.
    /// </summary>
    private Dictionary<string, AssetsData> loadingQueueDic = new Dictionary<string, AssetsData>();
    /// <summary>
    /// Open bundles keyed by bundle name, filled by LoadForFile and by common dependencies of
    /// remote loads; a stored value may be null, so lookups check for that.
    /// </summary>
    private Dictionary<string, AssetBundle> FileAssetBundleCache = new Dictionary<string, AssetBundle>();

    /// <summary>
    /// Number of OnLoadAssetData coroutines OnLoad keeps running at once; SetMaxThread allows 1 to
    /// 20.
    /// </summary>
    public static int MaxLoadingThreadNumber = 1;
    public static int MinLoadingThreadNumber = 1;

    /// <summary>
    /// While true, AddToLoadingQueue logs each enqueued name in Records and, without repeats, each
    /// name plus its manifest dependencies in RealRecords.
    /// </summary>
    private bool NeedRecord = false;
    private List<string> Records = new List<string>();
    private List<string> RealRecords = new List<string>();

    public event Action<string> AssetDownloadComplete;
    public event Action<string> AssetOrDependenciesDownloadComplete;
    public event Action<string> AssetDownloadFailed;

    /// <summary>
    /// Bundle names treated as shared; IsCommonFile matches them as substrings, so any path
    /// containing one counts, and cache pruning keeps such bundles unless all is true.
    /// </summary>
    static string[] commonAssetNames = {
            "toonramp2.ab",
            "btoon_body.ab",
            "btoon_face.ab",
            "gtoon_body.ab",
            "gtoon_face.ab",
            "btoon_body_tex.ab",
            "btoon_face_tex.ab",
            "gtoon_body_tex.ab",
            "gtoon_face_tex.ab",
            "commonatlas.ab",
            "common2atlas.ab",
            "chatatlas.ab",
            "chatexpressatlas.ab",
            "expressdata.ab",
            "fzzt.ab",
            "topmenu.ab"//主界面入口
        };

    /// <summary>
    /// Accepts values from 1 to 20 inclusive, so 20 is stored and 21 or 0 throws before anything
    /// changes.
    /// </summary>
    public static void SetMaxThread(int maxThread)
    {
        if (maxThread < 1)
        {
            throw new Exception("maxThread 必须大于1");
        }

        if (maxThread > 20)
        {
            throw new Exception("maxThread 必须小于20");
        }

        MaxLoadingThreadNumber = maxThread;
    }

    /// <summary>
    /// Returns the live list itself, so later recording keeps changing what the caller holds.
    /// </summary>
    public List<string> GetRecords(bool real = false)
    {
        if (real)
        {
            return RealRecords;
        }
        return Records;
    }

    /// <summary>
    /// Both lists start empty for each session and collect entries until EndRecord.
    /// </summary>
    public void BeginRecord()
    {
        NeedRecord = true;
        Records.Clear();
        RealRecords.Clear();
    }

    private void AddRecord(string name)
    {
        if (NeedRecord)
        {
            Records.Add(name);
        }
    }

    private void AddRealRecord(string name)
    {
        if (NeedRecord)
        {
            if (!RealRecords.Contains(name))
            {
                RealRecords.Add(name);
            }
        }
    }

    public void EndRecord()
    {
        NeedRecord = false;
    }

    /// <summary>
    /// Returns only the first object of the bundle, and null both when the name was never loaded
    /// and when its array is empty.
    /// </summary>
    public UnityEngine.Object GetAsset(string name)
    {
        UnityEngine.Object[] objs = null;
        assets.TryGetValue(name, out objs);

        if (objs != null && objs.Length > 0)
        {
            return objs[0];
        }
        else
        {
            return null;
        }
    }

    /// <summary>
    /// Builds a new array of the cached objects followed by obj, so two calls with the same name
    /// give an array of two, and hands it to Util.TryAddValue under that name.
    /// </summary>
    public UnityEngine.Object AddAssetInCache(string name, UnityEngine.Object obj)
    {
        UnityEngine.Object[] objs = null;
        List<UnityEngine.Object> obj2s = new List<UnityEngine.Object>();

        if (assets.TryGetValue(name, out objs))
        {
            obj2s.AddRange(objs);
        }
        obj2s.Add(obj);

        Util.TryAddValue(assets, name, obj2s.ToArray());

        return obj;
    }

    public UnityEngine.Object[] GetAssets(string name)
    {
        UnityEngine.Object[] objs = null;
        assets.TryGetValue(name, out objs);
        return objs;
    }

    /// <summary>
    /// Resources loads go to the built-in resources and touch neither the bundle cache nor the
    /// queue.
    /// </summary>
    public UnityEngine.Object Load(string name)
    {
        return Resources.Load(name);
    }

    public T Load<T>(string path) where T : UnityEngine.Object
    {
        return Resources.Load<T>(path);
    }

    /// <summary>
    /// The path becomes a bundle name, every dependency listed in customMainfest is opened from
    /// disk before the bundle itself so its references can resolve, and the asset is then taken
    /// from the cached bundle by name or, with no name, as its first asset.
    /// </summary>
    public T LoadForFile<T>(string path, string name) where T : UnityEngine.Object
    {
        string assetBundleName = PathSetting.ConvertToAssetBundleName(path);

        //不存在的资源文件不下载
        if (Array.IndexOf(allCustomAssets, assetBundleName) == -1)
        {
            return null;
        }

        string[] dependencies = null;
        if (customMainfest != null)
        {
            dependencies = customMainfest.GetAllDependencies(assetBundleName);
        }

        //加载依赖文件
        if (dependencies != null && dependencies.Length > 0)
        {
            for (int i = 0; i < dependencies.Length; i++)
            {
                string ifilePath = dependencies[i];

                //本地文件路径
                string ilocalPath = ConvertToLocalPath(dependencies[i]);

                //缓存中不存在则加载
                if (!FileAssetBundleCache.ContainsKey(ifilePath) || FileAssetBundleCache[ifilePath] == null)
                {
                    if (!File.Exists(ilocalPath))
                    {
                        DebugerLog.LogError("NotFoundFile:" + ilocalPath);
                        // A missing dependency file is logged and skipped, and the other
                        // dependencies and the main bundle are still opened.
                        continue;
                    }

                    Util.TryAddValue(FileAssetBundleCache, ifilePath, AssetBundle.CreateFromFile(ilocalPath));
                    DebugerLog.Log("CreateFromFile:" + ilocalPath);
                }
            }
        }

        string filePath = assetBundleName;

        //本地文件路径
        string localPath = ConvertToLocalPath(assetBundleName);

        //缓存中不存在则加载
        if (!FileAssetBundleCache.ContainsKey(filePath) || FileAssetBundleCache[filePath] == null)
        {
            if (!File.Exists(localPath))
            {
                DebugerLog.Log("NotFoundFile:" + localPath);
            }
            else
            {
                Util.TryAddValue(FileAssetBundleCache, filePath, AssetBundle.CreateFromFile(localPath));
            }
            DebugerLog.Log("CreateFromFile:" + localPath);
        }

        // When the main file was missing, no cache entry was made, so bundle stays null and the
        // method returns null.
        AssetBundle bundle = null;
        if (FileAssetBundleCache.ContainsKey(assetBundleName))
        {
            bundle = FileAssetBundleCache[assetBundleName];
        }

        if (bundle == null)
        {
            DebugerLog.LogError("NotFound " + localPath);
            return null;
        }

        if (name != null)
        {
            return bundle.LoadAsset<T>(name);
        }
        else
        {
            // With no name, the first entry of GetAllAssetNames is loaded, and a bundle with no
            // assets gives null.
            string[] ns = bundle.GetAllAssetNames();
            if (ns.Length > 0)
            {
                return bundle.LoadAsset<T>(ns[0]);
            }

            return null;
        }

    }

    /// <summary>
    /// Adds each path's bundle name and then its dependencies from both manifests, skipping
    /// dependencies already present. For example, a depending on b and c in mainfest and on c and d
    /// in customMainfest gives [a, b, c, d].
    /// </summary>
    public List<string> GetAllDependencies(List<string> paths)
    {
        List<string> result = new List<string>();

        foreach (string item in paths)
        {
            string name = PathSetting.ConvertToAssetBundleName(item);
            result.Add(name);

            //公共文件
            string[] dependencies = null;
            if (mainfest != null)
            {
                dependencies = mainfest.GetAllDependencies(name);
            }
            if (dependencies != null)
            {
                for (int i = 0; i < dependencies.Length; i++)
                {
                    if (!result.Contains(dependencies[i]))
                    {
                        result.Add(dependencies[i]);
                    }
                }
            }

            //自定义文件
            dependencies = null;
            if (customMainfest != null)
            {
                dependencies = customMainfest.GetAllDependencies(name);
            }
            if (dependencies != null)
            {
                for (int i = 0; i < dependencies.Length; i++)
                {
                    if (!result.Contains(dependencies[i]))
                    {
                        result.Add(dependencies[i]);
                    }
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Widens the keep-list to the dependencies of every listed path, then drops each non-common
    /// cached bundle outside it.
    /// </summary>
    public void ClearCache(List<string> excpetList)
    {
        List<string> result = GetAllDependencies(excpetList);
        ClearCache(false, result);
    }

    /// <summary>
    /// A cached bundle is dropped when it is not a dependency of an in-flight download, when all is
    /// set or it is not common, and when it is not in excpetList. For example, with all false and
    /// no list, every non-common bundle that is not in flight is dropped.
    /// </summary>
    public void ClearCache(bool all = false, List<string> excpetList = null)
    {
        List<string> loadingList = GetAllDependenciesOnLoading();

        List<string> resultFiles = new List<string>();
        // Iterates over a copy of the keys because removing from the dictionary while enumerating
        // it would throw.
        resultFiles.AddRange(FileAssetBundleCache.Keys);

        foreach (string item in resultFiles)
        {
            if (loadingList.Contains(item))
            {
                continue;
            }

            bool isNeed = false;

            if (all || !IsCommonFile(item))
            {
                if (excpetList != null)
                {
                    if (!excpetList.Contains(item))
                    {
                        isNeed = true;
                    }
                }
                else
                {
                    isNeed = true;
                }
            }
            
            if (isNeed)
            {
                AssetBundle bundle = FileAssetBundleCache[item];
                if (bundle != null)
                {
                    // Unload(false) closes the bundle but leaves objects already loaded from it
                    // alive.
                    bundle.Unload(false);
                }

                FileAssetBundleCache.Remove(item);
            }
        }
    }

    public void RemoveCache(string path)
    {
        List<string> result = new List<string>();
        result.Add(path);
        RemoveCache(result);
    }
    
    /// <summary>
    /// This path always passes all as false, so common bundles are never removed through it.
    /// </summary>
    public void RemoveCache(List<string> paths)
    {
        List<string> result = GetAllDependencies(paths);
        RemoveCache(false, result);
    }

    /// <summary>
    /// Unlike ClearCache, only listed bundles are dropped; a listed common bundle goes only when
    /// all is true, and dependencies of in-flight downloads are always kept.
    /// </summary>
    public void RemoveCache(bool all = false, List<string> paths = null)
    {
        List<string> loadingList = GetAllDependenciesOnLoading();
        List<string> resultFiles = new List<string>();
        resultFiles.AddRange(FileAssetBundleCache.Keys);

        foreach (string item in resultFiles)
        {
            if (loadingList.Contains(item))
            {
                continue;
            }

            bool isNeed = false;

            if (paths != null && paths.Contains(item))
            {
                if (IsCommonFile(item))
                {
                    isNeed = all;
                }
                else
                {
                    isNeed = true;
                }
            }

            if (isNeed)
            {
                AssetBundle bundle = FileAssetBundleCache[item];
                if (bundle != null)
                {
                    bundle.Unload(false);
                }

                FileAssetBundleCache.Remove(item);
            }
        }
    }

    /// <summary>
    /// Gathers, without repeats, the mainfest dependencies of every key in loadings, and returns an
    /// empty list while mainfest is null.
    /// </summary>
    public List<string> GetAllDependenciesOnLoading()
    {
        List<string> result = new List<string>();

        if (mainfest == null)
        {
            return result;
        }

        foreach (var item in loadings)
        {
            string name = PathSetting.ConvertToAssetBundleName(item.Key);
            string[] dependencies = mainfest.GetAllDependencies(name);

            if (dependencies != null && dependencies.Length > 0)
            {
                for (int i = 0; i < dependencies.Length; i++)
                {
                    if (!result.Contains(dependencies[i]))
                    {
                        result.Add(dependencies[i]);
                    }
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Substring test, so a full path or URL that contains a common name also matches.
    /// </summary>
    bool IsCommonFile(string filePath)
    {
        foreach (var item in commonAssetNames)
        {
            if (filePath.Contains(item))
            {
                return true;
            }
        }

        return false;
    }

    public GameObject LoadForFile(string path)
    {
        return LoadForFile(path, null);
    }

    public GameObject LoadForFile(string path, string name)
    {
        return LoadForFile<GameObject>(path, name);
    }

    /// <summary>
    /// Loads synchronously and ends at once; being a coroutine lets callers yield on it, and the
    /// result comes back through getData.
    /// </summary>
    public IEnumerator LoadGameObject(string path, string name,RefData<GameObject> getData)
    {
        string url = "assets/customassets/" + path;
        getData.data = LoadForFile(url, name);
        yield break;
    }

    public IEnumerator LoadObject(string path, string name, RefData<UnityEngine.Object> refData)
    {
        string url = "assets/customassets/" + path;
        refData.data = LoadForFile<UnityEngine.Object>(url, name);
        yield break;
    }

    /// <summary>
    /// Waits one frame at a time until the asset is stored or its entry leaves loadingQueueDic, so
    /// it also ends when a load fails and nothing is stored.
    /// </summary>
    public IEnumerator WaitForLoadAsync(string name, bool autoStart = true, bool highPriority = false)
    {
        LoadAsync(name, autoStart);
        if (highPriority)
        {
            SetHighPriority(name);
        }
        while (!IsLoaded(name) && loadingQueueDic.ContainsKey(name))
        {
            yield return null;
        }
    }

    /// <summary>
    /// Queues with autoAssemble false, which turns on the sub-asset collection in OnLoadAssetData.
    /// </summary>
    public void LoadAsyncManualAssemble(string name)
    {
        LoadAsync(name, typeof(UnityEngine.Object), true, false);
    }

    public void LoadAsync(string name, bool autoStart = true)
    {
        LoadAsync(name, typeof(UnityEngine.Object), autoStart);
    }

    public void LoadAsyncHighPriority(string name)
    {
        LoadAsync(name, true);
        SetHighPriority(name);
    }

    /// <summary>
    /// Only an entry still waiting in the normal queue is moved; an entry already handed to
    /// OnLoadAssetData is no longer in either queue and is left alone.
    /// </summary>
    public void SetHighPriority(string name)
    {
        if (loadingQueueDic.ContainsKey(name))
        {
            AssetsData data = loadingQueueDic[name];
            if (loadingQueue.Contains(data))
            {
                loadingQueue.Remove(data);
                if (!highLoadingQueue.Contains(data))
                {
                    highLoadingQueue.Add(data);
                }
            }
        }
    }

    /// <summary>
    /// Counts waiting entries only; loads already running are not included.
    /// </summary>
    public int LoadingQueueLenght
    {
        get
        {
            return loadingQueue.Count + highLoadingQueue.Count;
        }
    }

    /// <summary>
    /// Returns early when the asset is already stored, when a download under that name is in
    /// flight, or when it is already queued; with autoLoad false the entry waits until StartLoad is
    /// called.
    /// </summary>
    public void LoadAsync(string name, Type type, bool autoLoad = true, bool autoAssemble = true)
	{
		if (IsLoaded(name))
		{
			return;
		}
		if (IsLoading(name))
		{
			return;
		}

        if (loadingQueueDic.ContainsKey(name))
        {
            return;
        }

        AddToLoadingQueue(name, type, autoAssemble);

        if (autoLoad)
		{
            StartLoad();
		}
	}

    /// <summary>
    /// loadingQueueDic.Add throws on a repeated name, so this relies on the LoadAsync guards having
    /// run first.
    /// </summary>
    private void AddToLoadingQueue(string name, Type type, bool autoAssemble)
    {
        string assetbundleName = PathSetting.ConvertToAssetBundleName(name);
        string url = PathSetting.ConvertToFtpPath(assetbundleName);

        AssetsData data = new AssetsData();
        data.name = name;
        data.url = url;
        // The dependency names recorded here come from mainfest, so nothing but the name itself is
        // recorded while mainfest is null.
        data.version = 1;
        data.type = type;
        data.autoAssemble = autoAssemble;

        loadingQueue.Add(data);
        loadingQueueDic.Add(data.name, data);
        if (mainfest != null)
        {
            string[] dependencies = mainfest.GetAllDependencies(assetbundleName);
            foreach (string item in dependencies)
            {
                AddRealRecord(item);
            }
        }
        AddRealRecord(name);
        AddRecord(name);
    }

    /// <summary>
    /// A running task is left alone because OnLoad rereads the queues each frame and picks up new
    /// entries itself.
    /// </summary>
    public void StartLoad()
    {
        if (loadTask == null)
        {
            loadTask = new Task(OnLoad(), true);
        }
        else if (loadTask.Paused)
        {
            loadTask.Unpause();
        }
        else if (!loadTask.Running)
        {
            loadTask = new Task(OnLoad(), true);
        }
    }

    /// <summary>
    /// Drops waiting entries and stops OnLoad, but OnLoadAssetData tasks already started are not
    /// kept anywhere and run on, and their loadings entries stay until they end.
    /// </summary>
    public void Clear()
    {
        loadingQueue.Clear();
        highLoadingQueue.Clear();
        loadingQueueDic.Clear();
        if (loadTask != null)
        {
            loadTask.Stop();
            loadTask = null;
        }
    }

    /// <summary>
    /// The task is not stored, so OnLoad can follow its progress only through data.Leaded.
    /// </summary>
    private void LoadAssetData(AssetsData data)
    {
        new Task(OnLoadAssetData(data), true);
    }

    private IEnumerator OnLoadAssetData(AssetsData data)
    {
        // The cache-or-download path is taken only for manually assembled loads when
        // Const.LoadFromCache is on. It asks mainfest for a hash, so it is taken only once
        // mainfest is loaded.
        bool autoManualAssemble = !data.autoAssemble && Const.LoadFromCache && mainfest != null;
        // The steps are: for manual assembly, a first download of the main bundle to find
        // sub-asset paths; then each dependency; then the main bundle again, storing all its
        // assets; and last, unloading the dependency bundles opened here.
        string assetbundleName = PathSetting.ConvertToAssetBundleName(data.name);
        Dictionary<string, UnityEngine.Object> subAssets = new Dictionary<string, UnityEngine.Object>();
        // Collects the assetPaths of every SerializedMonoBehaviour under each GameObject in the
        // bundle as subAssets keys with null values, to be filled as matching dependencies arrive.
        if (!data.autoAssemble)
        {
            WWW www = null;
            if (autoManualAssemble)
            {
                www = WWW.LoadFromCacheOrDownload(data.url, mainfest.GetAssetBundleHash(assetbundleName));
            }
            else
            {
                www = new WWW(data.url);
            }

            // This key must be removed again below before the second download adds it, or that Add
            // would throw.
            loadings.Add(data.name, www);

            yield return www;

            if (!string.IsNullOrEmpty(www.error))
            {
                if (AssetDownloadFailed != null)
                {
                    AssetDownloadFailed(data.name);
                }
                OnLoadFailed(data.url + ":" + www.error);
            }
            else
            {
                if (www.assetBundle != null)
                {
                    string[] names = www.assetBundle.GetAllAssetNames();
                    for (int i = 0; i < names.Length; i++)
                    {
                        string iname = names[i];
                        GameObject go = www.assetBundle.LoadAsset<GameObject>(iname);
                        if (go != null)
                        {
                            SerializedMonoBehaviour[] monos = go.GetComponentsInChildren<SerializedMonoBehaviour>(true);
                            foreach (var imono in monos)
                            {
                                foreach (var ipath in imono.assetPaths)
                                {
                                    Util.TryAddValue(subAssets, ipath, null);
                                }
                            }
                        }
                    }

                    // Unloading frees the bundle so that the same bundle can be opened again by
                    // the second download, which Unity refuses while a copy is still loaded.
                    www.assetBundle.Unload(false);
                }
            }

            loadings.Remove(data.name);
        }

        string[] dependencies = null;

        if (mainfest != null)
        {
            dependencies = mainfest.GetAllDependencies(assetbundleName);
        }

        Dictionary<string, AssetBundle> ls = null;

        if (dependencies != null && dependencies.Length > 0)
        {
            if (!data.autoAssemble)
            {
                // Puts dependencies that are not sub-assets before those that are, so [s1, d1]
                // with s1 in subAssets becomes [d1, s1]; Array.Sort is not stable, so order within
                // each group may change.
                Array.Sort(dependencies, (x, y) =>
                {
                    if (subAssets.ContainsKey(x) && !subAssets.ContainsKey(y))
                    {
                        return 1;
                    }
                    else if (!subAssets.ContainsKey(x) && subAssets.ContainsKey(y))
                    {
                        return -1;
                    }
                    else
                    {
                        return 0;
                    }
                });
            }

            ls = new Dictionary<string, AssetBundle>();
            for (int i = 0; i < dependencies.Length; i++)
            {
                string filePath = dependencies[i];
                string url = PathSetting.ConvertToFtpPath(dependencies[i]);

                //缓存或正在加载中不下载
                if (FileAssetBundleCache.ContainsKey(filePath) && FileAssetBundleCache[filePath] != null)
                {
                }
                else
                {
                    // Local custom dependencies are opened synchronously into
                    // FileAssetBundleCache; their event is raised here, and continue skips the one
                    // after this block.
                    if (filePath.StartsWith("assets/customassets/"))
                    {
                        LoadForFile(filePath);
                        DispatchAssetOrDependenciesDownloadCompleteAction(filePath);
                        continue;
                    }

                    WWW www = null;
                    // Another load is already fetching this dependency, so both wait on the same
                    // request and whichever resumes first removes the key.
                    if (loadings.ContainsKey(filePath))
                    {
                        www = loadings[filePath];
                    }
                    else
                    {
                        if (autoManualAssemble)
                        {
                            www = WWW.LoadFromCacheOrDownload(url, mainfest.GetAssetBundleHash(filePath));
                        }
                        else
                        {
                            www = new WWW(url);
                        }
                        loadings.Add(filePath, www);
                    }

                    yield return www;
                
                    if (loadings.ContainsKey(filePath))
                    {
                        loadings.Remove(filePath);
                    }

                    //加载成功保存到缓存中
                    if (!string.IsNullOrEmpty(www.error))
                    {
                        OnLoadFailed(url + ":" + www.error);
                    }
                    else
                    {
                        //防止自动加载的时候清除缓存
                        Util.TryAddValue(ls, url, www.assetBundle);

                        // Common dependencies stay open in FileAssetBundleCache, while the rest
                        // are unloaded at the end through ls.
                        if (IsCommonFile(filePath))
                        {
                            Util.TryAddValue(FileAssetBundleCache, filePath, www.assetBundle);
                        }
                        // For a sub-asset dependency, its first asset is loaded into subAssets and
                        // the bundle is unloaded, keeping the loaded object.
                        if (!data.autoAssemble && subAssets.ContainsKey(filePath))
                        {
                            string aname = www.assetBundle.GetAllAssetNames()[0];
                            Util.TryAddValue(subAssets, filePath, www.assetBundle.LoadAsset(aname));
                            www.assetBundle.Unload(false);
                        }
                    }
                }

                DispatchAssetOrDependenciesDownloadCompleteAction(filePath);
            }
        }

        // For automatic assembly this is the only download of the main bundle.
        WWW wwwData = null;
        if (autoManualAssemble)
        {
            wwwData = WWW.LoadFromCacheOrDownload(data.url, mainfest.GetAssetBundleHash(assetbundleName));
        }
        else
        {
            wwwData = new WWW(data.url);
        }
        loadings.Add(data.name, wwwData);
        yield return wwwData;

        if (!string.IsNullOrEmpty(wwwData.error))
        {
            if (AssetDownloadFailed != null)
            {
                AssetDownloadFailed(data.name);
            }
            OnLoadFailed(data.url + ":" + wwwData.error);
        }
        else
        {
            if (wwwData.assetBundle != null)
            {
                string[] names = wwwData.assetBundle.GetAllAssetNames();
                // Objects are stored in the order of GetAllAssetNames, each loaded asynchronously
                // as data.type; for manual assembly each SerializedMonoBehaviour also receives the
                // filled subAssets map.
                UnityEngine.Object[] objs = new UnityEngine.Object[names.Length];
                int j = 0;
                foreach (string name in names)
                {
                    AssetBundleRequest request = wwwData.assetBundle.LoadAssetAsync(name, data.type);
                    yield return request;

                    objs[j] = request.asset;
                    if (!data.autoAssemble)
                    {
                        GameObject go = request.asset as GameObject;
                        if (go != null)
                        {
                            SerializedMonoBehaviour[] monos = go.GetComponentsInChildren<SerializedMonoBehaviour>(true);
                            foreach (var item in monos)
                            {
                                item.SetSubAssets(subAssets);
                            }
                        }
                    }
                    j++;
                }
                // assets.Add throws if the name is already present, so the IsLoaded guard in
                // LoadAsync must keep loaded names from being queued again.
                assets.Add(data.name, objs);
                wwwData.assetBundle.Unload(false);
            }
            else if (wwwData.texture != null)
            {
                UnityEngine.Object[] objs = new UnityEngine.Object[1];
                objs[0] = wwwData.texture;
                assets.Add(data.name, objs);
            }
        }

        loadings.Remove(data.name);

        // Dependency bundles held in ls are unloaded only now, after the main bundle's assets have
        // loaded, and common ones are kept open.
        if (ls != null)
        {
            foreach (var item in ls)
            {
                if (!IsCommonFile(item.Key) && item.Value != null)
                {
                    item.Value.Unload(false);
                }
            }
        }

        // This must stay the last step, because OnLoad treats this flag as the point where the
        // load has ended and the asset, if it loaded, is ready in assets.
        data.Leaded = true;
    }

    private IEnumerator OnLoad()
    {
        // Each frame, OnLoad fills free slots from the queues and then collects finished entries,
        // and it stops once nothing is queued or running. With a maximum of 1 and queue A, B, B
        // starts only on a frame after A's Leaded flag has been seen.
        yield return null;

        List<AssetsData> loadedDatas = new List<AssetsData>();

        while (true)
        {
            yield return null;

            while (loadedDatas.Count < MaxLoadingThreadNumber && loadingQueueDic.Count > 0)
            {
                AssetsData data = null;
                if (highLoadingQueue.Count > 0)
                {
                    data = highLoadingQueue[0];
                }
                else if (loadingQueue.Count > 0)
                {
                    data = loadingQueue[0];
                }

                // data is null when loadingQueueDic still has entries but all are already running,
                // which leaves no waiting entry to start.
                if (data == null)
                {
                    break;
                }

                //先从队列中移除
                if (highLoadingQueue.Contains(data))
                {
                    highLoadingQueue.Remove(data);
                }
                if (loadingQueue.Contains(data))
                {
                    loadingQueue.Remove(data);
                }
                loadedDatas.Add(data);
                LoadAssetData(data);
            }

            // Walks backward so that removing an entry does not skip the next one.
            for (int i = loadedDatas.Count - 1; i >= 0; i--)
            {
                AssetsData data = loadedDatas[i];
                if (data.Leaded)
                {
                    loadedDatas.Remove(data);
                    loadingQueueDic.Remove(data.name);
                    // Only a stored asset raises AssetDownloadComplete, while every finished
                    // entry, failed or not, raises AssetOrDependenciesDownloadComplete.
                    if (IsLoaded(data.name))
                    {
                        DispatchAssetDownLoadComplateAction(data.name);
                    }
                    DispatchAssetOrDependenciesDownloadCompleteAction(data.name);
                }
            }

            // Ending the coroutine lets StartLoad create a fresh task for later requests.
            if (loadingQueueDic.Count <= 0 && loadedDatas.Count <= 0)
            {
                break;
            }
        }

    }

    private void DispatchAssetDownLoadComplateAction(string name)
    {
        if (AssetDownloadComplete != null)
        {
            AssetDownloadComplete(name);
        }
    }

    private void DispatchAssetOrDependenciesDownloadCompleteAction(string name)
    {
        if (AssetOrDependenciesDownloadComplete != null)
        {
            AssetOrDependenciesDownloadComplete(name);
        }
    }

    /// <summary>
    /// Averages progress over in-flight requests, so requests at 0.5 and 1.0 give 0.75, and it
    /// reads 0 when nothing is in flight.
    /// </summary>
    public float GetLoadingProgress()
    {
        float progress = 0;
        foreach (var item in loadings)
        {
            progress += item.Value.progress;
        }

        if (loadings.Count > 0)
        {
            return progress / loadings.Count;
        }
        else
        {
            return 0;
        }
    }

    public bool IsLoading()
    {
        return loadings.Count > 0 || loadingQueueDic.Count > 0;
    }

    /// <summary>
    /// Checks in-flight downloads only; a name still waiting in the queue gives false here.
    /// </summary>
    public bool IsLoading(string name)
    {
        return loadings.ContainsKey(name);
    }

    public WWW GetLoading(string name)
    {
        WWW w = null;
        loadings.TryGetValue(name, out w);
        return w;
    }

    public bool IsLoaded(string name)
    {
        return assets.ContainsKey(name);
    }

    /// <summary>
    /// Reports true only when nothing is queued and nothing is downloading.
    /// </summary>
    public bool IsLoaded()
    {
        return loadingQueueDic.Count == 0 && loadings.Count == 0;
    }

    /// <summary>
    /// Only the first object is destroyed, with asset destruction allowed; any other objects under
    /// the name are just dropped from the cache along with the dependency entries.
    /// </summary>
    public void DestroyAsset(string name)
    {
        var res = GetAsset(name);
        if (res != null)
        {
            UnityEngine.Object.DestroyImmediate(res, true);
        }

        RemoveAsset(name);
    }

    public void RemoveAsset(string name, bool removeAllDependencies = true)
    {
        if (removeAllDependencies)
        {
            RemoveAllDependencies(name);
        }
        else
        {
            assets.Remove(name);
        }
    }

    /// <summary>
    /// Dependency entries are looked up under their ConvertToFtpPath form, and Dictionary.Remove
    /// ignores keys that are absent.
    /// </summary>
    public void RemoveAllDependencies(string name)
    {
        string assetBundleName = PathSetting.ConvertToAssetBundleName(name);
        string[] files = null;
        if (mainfest != null)
        {
            files = mainfest.GetAllDependencies(assetBundleName);
        }
        if (files != null && files.Length > 0)
        {
            for (int i = 0; i < files.Length; i++)
            {
                string ifile = PathSetting.ConvertToFtpPath(files[i]);
                RemoveAsset(ifile, false);
            }
        }
        RemoveAsset(name, false);
    }

    /// <summary>
    /// A failure is only logged, and only in debug builds; the caller carries on and nothing is
    /// retried.
    /// </summary>
    private void OnLoadFailed(string file)
    {
        if (Debug.isDebugBuild)
        {
            DebugerLog.LogError("LoadFailed:" + file, DebugerLog.ErrorLevel.Error);
        }
    }

    public static string ConvertToLocalPath(string name)
    {
        return Util.CustomAssetDataPath + "customassets/" + name;
    }

    /// <summary>
    /// 加载包依赖表
    /// </summary>
    /// <returns>The asset mainfest.</returns>
    public IEnumerator LoadAssetMainfest()
    {
        // The manifest bundle is named by platform, and _current is incremented even when the
        // download fails, so init moves on with mainfest still null.
        string mainfestUrl = PathSetting.ConvertToFtpPath(getMastfestName());
        WWW www = new WWW(mainfestUrl);
        yield return www;
        if (!string.IsNullOrEmpty(www.error))
        {
            DebugerLog.Log(www.error);
        }
        else
        {
            AssetBundle mab = www.assetBundle;
            mainfest = mab.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
            // Unloading with false keeps the manifest object usable after its bundle is closed.
            mab.Unload(false);
        }
        _current++;
    }

    /// <summary>
    /// 加载自定义包依赖表
    /// </summary>
    public void LoadCunstomAssetMainfest()
    {
        // A missing file leaves customMainfest null and allCustomAssets empty.
        var file = Util.CustomAssetDataPath + "customassets/customassets";
        if (!File.Exists(file))
        {
            return;
        }

        AssetBundle bundle = AssetBundle.CreateFromFile(file);
        customMainfest = bundle.LoadAsset("AssetBundleManifest") as AssetBundleManifest;
        bundle.Unload(false);

        if (customMainfest != null)
        {
            allCustomAssets = customMainfest.GetAllAssetBundles();
        }
    }

    private string getMastfestName()
    {
        string mastfestName = string.Empty;
        // OSX editor and player use the IOS manifest, and every platform not listed falls back to
        // Windows32.
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                mastfestName = "Android";
                break;
            case RuntimePlatform.IPhonePlayer:
                mastfestName = "IOS";
                break;
            case RuntimePlatform.OSXEditor:
            case RuntimePlatform.OSXPlayer:
                mastfestName = "IOS";
                break;
            case RuntimePlatform.WindowsWebPlayer:
                mastfestName = "WebPlayer";
                break;
            default:
                mastfestName = "Windows32";
                break;
        }

        return mastfestName;
    }

    private int _current;

    #region InitDataLoaderInterface

    public void PreInit()
    {
        
    }

    public void Load()
    {
        // Runs the manifest download as its own coroutine task; GetCurrent reaches 1 when that
        // download ends.
        new Task(LoadAssetMainfest(), true);
    }

    public int GetCurrent()
    {
        return _current;
    }

    public int GetAllCount()
    {
        return 1;
    }
    #endregion

    /// <summary>
    /// One load request; Leaded is set as the last step of OnLoadAssetData, and autoAssemble false
    /// selects the manual sub-asset path.
    /// </summary>
    public class AssetsData
    {
        public string name;
        public Type type;
        public string url;
        public int version;
        public bool Leaded = false;
        public bool autoAssemble = true;
    }
}
