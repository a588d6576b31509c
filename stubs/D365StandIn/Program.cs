// Stand-in for D365 Finance & Operations, its sign-in (token endpoint) and its SSRS report server: used to run and test D365Library on this machine.
namespace D365StandIn;

public static class Program
{
    // dotnet run --project stubs/D365StandIn -- [prefix] [dataFile]
    public static void Main(string[] args)
    {
        var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5055/";
        var dataFile = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "standin-data.json");
        using var server = D365StandInServer.FromFile(prefix, dataFile);
        var stop = new ManualResetEventSlim();
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => stop.Set();
        server.Start();
        Console.WriteLine($"D365 stand-in listening on {server.Prefix} (data: {Path.GetFullPath(dataFile)})");
        stop.Wait();
    }
}
