/*
 * One entry of the embedded profile list; its connection string stays Base64-encoded until
 * registration decodes it.
 */
namespace D365.Data.EfCore.Configuration;

internal sealed class DefaultD365TrackingProfile
{
    public string Environment { get; set; }
    public string Host { get; set; }
    public string ApplicationName { get; set; }
    public string EncodedConnectionString { get; set; }
}
