using System.Collections.Concurrent;
using System.Net.Http.Json;
using IO.Swagger.Api;
using IO.Swagger.Model;
using Newtonsoft.Json;
using QuaveRix;
using TaldeBex.Shared;
using TaldeBex.Shared.SharedModels;
using Xunit;

namespace TaldeBex.POS.Tests;

/// <summary>
/// The central hub and the door-control live-event hub, used as MainWindow's OnLoaded and CheckIn use them.
/// </summary>
[Collection("StandIn")]
public class HubTests
{
    /// <summary>
    /// Bounds every TryTake, so a push that never arrives fails the test after 15 seconds instead
    /// of hanging it.
    /// </summary>
    private static readonly TimeSpan wait = TimeSpan.FromSeconds(15);
    private readonly StandInFixture standIn;

    public HubTests(StandInFixture standIn)
    {
        this.standIn = standIn;
    }

    private static async Task Connect(HubUtil hub, BlockingCollection<string> states)
    {
        hub.StateChanged += states.Add;
        hub.CheckConnection();
        // Each state change wakes the loop. It stops once Status() reads "Connected" or when no
        // change comes within wait, and the assert below tells the two apart.
        while (states.TryTake(out _, wait) && hub.Status() != "Connected") { }
        Assert.Equal("Connected", hub.Status());
    }

    [Fact]
    public async Task Checked_in_terminal_receives_an_open_gate_pushed_by_the_server()
    {
        var login = ApiHelper.Get("/token", JsonConvert.SerializeObject(new LoginDto { email = "desk@club.example", password = "welcome1" }));
        var terminal = ApiHelper.Get<TerminalSettings>("/terminal/register",
            JsonConvert.SerializeObject(new TerminalRegisterDto { Token = login.GetValue("permenant_token").ToString() }));

        using var hub = new HubUtil("CR", $"{AppData.BaseUrl}/notificationhub");
        var gates = new BlockingCollection<string>();
        hub.On<string>("openGate", gates.Add);
        await Connect(hub, new BlockingCollection<string>());

        // The open-gate push below is addressed by terminal id, so it reaches this connection only
        // after this check-in.
        await hub.Invoke("terminalCheckIn", terminal.Id);
        using var http = new HttpClient();
        (await http.PostAsync($"{standIn.Url}/standin/terminals/{terminal.Id}/opengate?code=R3", null)).EnsureSuccessStatusCode();

        Assert.True(gates.TryTake(out var gate, wait));
        // The code query parameter of the push request arrives as the openGate argument.
        Assert.Equal("R3", gate);
    }

    [Fact]
    public async Task Hub_at_a_closed_port_reports_that_it_is_not_connected()
    {
        // Port 0 makes the OS pick a free port. Stopping the listener leaves that port with
        // nothing listening, so the hub's connection is refused.
        var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        var port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();

        using var hub = new HubUtil("CR", $"http://127.0.0.1:{port}/notificationhub");
        var states = new BlockingCollection<string>();
        hub.StateChanged += states.Add;
        hub.CheckConnection();

        // The first state change is taken and dropped. The second must be the failure, prefixed
        // with the hub name "CR".
        Assert.True(states.TryTake(out _, wait));
        Assert.True(states.TryTake(out var last, wait));
        Assert.Equal("CR Disconnected", last);
        Assert.NotEqual("Connected", hub.Status());
    }

    [Fact]
    public async Task Token_presented_at_a_door_arrives_as_a_live_event()
    {
        var token = await new AuthorizationApi(standIn.Url).AuthorizationCreateAccessTokenAsync(
            new AccessTokenRequest(StandInFixture.Net2User, StandInFixture.Net2Password, "password", null, null, "<NET2_CLIENT_ID>"));

        // The event hub takes the same "bearer " plus access token string that the REST calls
        // pass.
        using var hub = new HubUtilv2("Net2", standIn.Url, "eventHubLocal", $"bearer {token.AccessToken}");
        var events = new BlockingCollection<dynamic>();
        hub.On<object>("liveEvents", t => events.Add(t));
        await Connect(hub, new BlockingCollection<string>());
        // Invoked after Connect, because the subscription has to go over an open connection.
        await hub.Invoke("subscribeToLiveEvents");

        using var http = new HttpClient();
        (await http.PostAsync($"{standIn.Url}/standin/doors/{StandInFixture.DoorId}/present?token=1234", null)).EnsureSuccessStatusCode();

        Assert.True(events.TryTake(out var t, wait));
        // The event is read dynamically. Interpolation turns tokenNumber into text whether it
        // arrives as a number or a string.
        Assert.Equal("1234", $"{t[0].tokenNumber}");
    }
}
