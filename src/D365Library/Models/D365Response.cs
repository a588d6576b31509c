/*
 * Wraps a result with a success flag and log lines; IsSuccess starts false and Logs starts null.
 */
namespace D365Library.Models;

public class D365Response<T>
{
    public D365Response(T result)
    {
        Result = result;
    }

    public T Result { get; set; }
    public bool IsSuccess { get; set; }
    public string[] Logs { get; set; } = null!;
}
