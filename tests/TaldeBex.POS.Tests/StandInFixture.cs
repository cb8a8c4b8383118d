using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.Extensions.DependencyInjection;
using TaldeBex.POS.Properties;
using Xunit;

namespace TaldeBex.POS.Tests;

public static class TestFolder
{
    public static readonly string Path = Directory.CreateTempSubdirectory("taldebex-tests-").FullName;

    /// <summary>
    /// Points the user profile into a folder of the tests' own before any settings, cache or log
    /// file is written.
    /// </summary>
    [ModuleInitializer]
    public static void UseTestProfile()
    {
        var home = System.IO.Path.Combine(Path, "home");
        Directory.CreateDirectory(home);
        Environment.SetEnvironmentVariable("HOME", home);
        Environment.SetEnvironmentVariable("USERPROFILE", home);
    }
}

/// <summary>
/// The stand-in servers on a free loopback port, with the app's BaseUrl pointed at them.
/// </summary>
public sealed class StandInFixture : IAsyncLifetime
{
    private WebApplication app;

    public string Url { get; private set; }

    // The operator and door of stubs/StandIn/standin.json.
    public const string Net2User = "System engineer";
    public const string Net2Password = "net2pass";
    public const int DoorId = 6612345;

    public async Task InitializeAsync()
    {
        app = StandIn.Server.Create(new[] { "--urls", "http://127.0.0.1:0" });
        await app.StartAsync();
        Url = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        Settings.Default.BaseUrl = Url;
    }

    public async Task DisposeAsync()
    {
        await app.DisposeAsync();
    }
}

[CollectionDefinition("StandIn")]
public class StandInCollection : ICollectionFixture<StandInFixture>
{
}
