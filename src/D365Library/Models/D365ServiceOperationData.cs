/*
 * Extends operation data with the raw result string that D365ServiceResponseReader assigns once it
 * passes validation.
 */
using D365Library.Operations;

namespace D365Library.Models;

public sealed class D365ServiceOperationData : D365OperationData
{
    public string? Result { get; set; }
}
