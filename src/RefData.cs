/// <summary>
/// 协程的返回值。
/// </summary>
public class RefData<T>
{
    public T data;
}
