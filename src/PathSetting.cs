using System;
using System.IO;
using UnityEngine;

public class PathSetting
{
    /// <summary>
    /// 资源包下载根地址；为空时取 Application.streamingAssetsPath 的 file:// 地址。
    /// </summary>
    public static string AssetRootUrl = null;

    /// <summary>
    /// "Assets/UI/Hero.prefab" gives "assets/ui/hero.ab"; a bundle name gives itself.
    /// </summary>
    public static string ConvertToAssetBundleName(string path)
    {
        return Path.ChangeExtension(path.ToLowerInvariant(), ".ab");
    }

    public static string ConvertToFtpPath(string bundleName)
    {
        string root = AssetRootUrl ?? new Uri(Path.GetFullPath(Application.streamingAssetsPath) + "/").AbsoluteUri;
        return root + bundleName;
    }
}
