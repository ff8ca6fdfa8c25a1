public class Const
{
    /// <summary>
    /// 手动组装的资源包是否走 WWW.LoadFromCacheOrDownload。
    /// </summary>
    public static bool LoadFromCache = false;
}
