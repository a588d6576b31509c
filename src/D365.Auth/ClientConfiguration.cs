using Newtonsoft.Json.Linq;
using System;
using System.IO;

namespace D365.Auth
{
    /// <summary>
    /// Connection settings of one D365 environment, read from a named section of d365settings.json.
    /// </summary>
    public class ClientConfiguration
    {
        public const string SettingsFileName = "d365settings.json";

        public string UriString { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ActiveDirectoryResource { get; set; }
        public string ActiveDirectoryTenant { get; set; }
        public string ActiveDirectoryClientAppId { get; set; }
        public string ActiveDirectoryClientAppSecret { get; set; }
        public bool SoapHttpsEnabled { get; set; } = true;
        public TimeSpan? SendTimeout { get; set; }
        public TimeSpan? ReceiveTimeout { get; set; }

        /// <summary>
        /// Host (and port) of the report server; when set, it replaces the built-in report server hosts.
        /// </summary>
        public string ReportServer { get; set; }

        public static ClientConfiguration GetConfiguration(string name)
        {
            var path = Path.Combine(AppContext.BaseDirectory, SettingsFileName);
            var section = File.Exists(path) ? JObject.Parse(File.ReadAllText(path))[name ?? string.Empty] : null;
            if (section == null)
            {
                throw new InvalidOperationException($"No D365 client configuration named '{name}' exists in {path}.");
            }
            return section.ToObject<ClientConfiguration>();
        }
    }
}
