/*
 * Settings for the D365Tracking section; tracking stays off until Enabled is set, and the names
 * fall back to the defaults below.
 */
namespace D365.Data.EfCore.Configuration;

public sealed class D365TrackingOptions
{
    public const string SectionName = "D365Tracking";

    public bool Enabled { get; set; }

    public string ConnectionStringName { get; set; } = "D365Tracking";

    public string ApplicationName { get; set; } = "TOne";

    public string Environment { get; set; } = "Uat";
}
