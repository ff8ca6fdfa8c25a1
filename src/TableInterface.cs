/// <summary>
/// 配置表：二进制文件路径与读取。
/// </summary>
public interface TableInterface
{
    string GetBinPath();
    void ReadBinary();
}
