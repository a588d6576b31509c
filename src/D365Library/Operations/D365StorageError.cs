/*
 * Describes a failed storage attempt; Code defaults to 1901 unless the caller sets it.
 */
namespace D365Library.Operations;

public sealed class D365StorageError
{
    public int Code { get; set; } = 1901;
    public int Attempt { get; set; }
    public string? Stage { get; set; }
    public string? Message { get; set; }
}
