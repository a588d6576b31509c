namespace PRINOVIOLibrary
{
    /// <summary>
    /// Render formats of the report server.
    /// </summary>
    public enum ReportFormat
    {
        PDF
    }
}
