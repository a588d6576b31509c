namespace D365Library.Operations { public sealed class D365OperationLog { public string? Type { get; set; } public string? Message { get; set; } } }
