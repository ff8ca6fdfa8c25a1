namespace sdolib
{
    /// <summary>
    /// 进度：CurrentProgress 为 0 到 1。
    /// </summary>
    public interface IProgressInterface
    {
        float CurrentProgress { get; }
        long TotalCount { get; }
        long CurrentCount { get; }
    }
}
