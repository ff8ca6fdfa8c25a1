/// <summary>
/// 启动时的加载步骤：PreInit、Load，然后 GetCurrent 到达 GetAllCount 即完成。
/// </summary>
public interface InitDataLoaderInterface
{
    void PreInit();
    void Load();
    int GetCurrent();
    int GetAllCount();
}
