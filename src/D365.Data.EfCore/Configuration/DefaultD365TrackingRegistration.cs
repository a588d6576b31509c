/*
 * Registers the default D365 tracking store by picking a profile from a JSON list embedded in the
 * assembly, which is read once, on first use, through a lazy field. The client configuration's
 * host selects the profile unless the caller passes an environment name. The profile's decoded
 * connection string and names then go to AddDefaultD365TrackingSqlServer.
 */
using D365.Auth;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace D365.Data.EfCore.Configuration;

internal static class DefaultD365TrackingRegistration
{
    /// <summary>
    /// Lazy in its default thread-safe mode runs LoadProfiles at most once, and it caches an
    /// exception from it and rethrows that exception on every later access.
    /// </summary>
    private static readonly Lazy<DefaultD365TrackingProfile[]> Profiles =
        new(LoadProfiles);

    internal static void AddDefaultD365Tracking(
        this IServiceCollection services,
        ClientConfiguration configuration,
        string environment = null)
    {
        // An existing D365TrackingOptions registration makes this call a no-op, so a second call
        // or an earlier manual setup takes precedence.
        if (services.Any(x => x.ServiceType == typeof(D365TrackingOptions)))
        {
            return;
        }

        // The URI is parsed even when an environment is given, so an invalid UriString still
        // throws here.
        var host = new Uri(configuration.UriString).Host;

        // A given environment replaces host matching entirely, and when two profiles match, the
        // first one in file order wins.
        var profile = Profiles.Value.FirstOrDefault(x =>
            environment is not null
                ? string.Equals(x.Environment, environment, StringComparison.OrdinalIgnoreCase)
                : string.Equals(x.Host, host, StringComparison.OrdinalIgnoreCase));

        if (profile is null)
        {
            throw new InvalidOperationException(
                "No internal tracking profile exists for this D365 environment. " +
                "Configure a profile in the library before packaging.");
        }

        // Invalid Base64 throws FormatException here, and ConnectionStringName keeps its default
        // because the decoded string is passed directly.
        services.AddDefaultD365TrackingSqlServer(
            Encoding.UTF8.GetString(Convert.FromBase64String(profile.EncodedConnectionString)),
            new D365TrackingOptions
            {
                Enabled = true,
                ApplicationName = profile.ApplicationName,
                Environment = profile.Environment
            });
    }

    private static DefaultD365TrackingProfile[] LoadProfiles()
    {
        // The name must match the embedded resource exactly, case included; if nothing matches,
        // the call returns null and the exception below is thrown.
        using var stream = typeof(DefaultD365TrackingRegistration).Assembly
            .GetManifestResourceStream("D365Library.DefaultTrackingProfiles.json")
            ?? throw new InvalidOperationException(
                "Internal tracking profiles are missing from the package.");

        using var reader = new StreamReader(stream);
        return JsonConvert.DeserializeObject<DefaultD365TrackingProfile[]>(reader.ReadToEnd());
    }
}
