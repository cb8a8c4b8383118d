// Stand-in for the club's central server and the Net2 door-control server, in one ASP.NET Core
// program bound to loopback. It answers from the state in StandInState, which starts from
// standin.json. Start it with: dotnet run --project stubs/StandIn
namespace StandIn;

public static class Server
{
    public static void Main(string[] args)
    {
        Create(args).Run();
    }

    /// <summary>
    /// Builds the stand-in. --urls (or Urls in standin.json) says where it listens; only loopback
    /// addresses are taken.
    /// </summary>
    public static WebApplication Create(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Configuration.AddJsonFile(Path.Combine(AppContext.BaseDirectory, "standin.json"));
        builder.Configuration.AddCommandLine(args);
        var options = builder.Configuration.GetSection("StandIn").Get<StandInOptions>() ?? new StandInOptions();
        builder.Services.AddSingleton(new StandInState(options));
        builder.Services.AddSignalR();

        var app = builder.Build();
        foreach (var url in (app.Configuration["Urls"] ?? "http://localhost:5080").Split(';'))
        {
            if (!new Uri(url).IsLoopback)
                throw new ArgumentException($"The stand-in listens on loopback only, not on {url}");
            app.Urls.Add(url);
        }

        app.MapCentralServer();
        app.MapNet2Server();
        return app;
    }
}
