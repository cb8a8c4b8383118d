// Stand-in for the club's central server: staff sign-in, terminal registration, the settings a
// terminal posts, its member list, the till page and the /notificationhub SignalR hub. The
// /standin/... routes show what a terminal last reported and push a gate opening or a receipt to
// it, as the club's staff would.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

namespace StandIn;

public record LoginRequest(string? Email, string? Password, string? PermenantToken);

public record RegisterRequest(string? TerminalId, string? Token);

public class NotificationHub : Hub
{
    private readonly StandInState state;

    public NotificationHub(StandInState state)
    {
        this.state = state;
    }

    /// <summary>
    /// A registered terminal reports that it is alive and joins its own group, through which it is
    /// sent gate openings and receipts.
    /// </summary>
    public async Task TerminalCheckIn(string terminalId)
    {
        if (!state.Terminals.TryGetValue(terminalId ?? "", out var terminal))
            throw new HubException($"Terminal {terminalId} is not registered");
        terminal.LastCheckIn = DateTime.UtcNow;
        await Groups.AddToGroupAsync(Context.ConnectionId, terminalId!);
    }
}

public static class CentralServer
{
    public static void MapCentralServer(this WebApplication app)
    {
        app.MapHub<NotificationHub>("/notificationhub");

        app.MapPost("/token", (LoginRequest login, StandInState state) =>
        {
            var staff = state.Options.Staff;
            string permanent;
            if (!string.IsNullOrEmpty(login.PermenantToken))
            {
                if (!state.PermanentTokens.ContainsKey(login.PermenantToken)) return Results.Unauthorized();
                permanent = login.PermenantToken;
            }
            else
            {
                if (login.Email != staff.Email || login.Password != staff.Password) return Results.Unauthorized();
                permanent = StandInState.NewToken();
                state.PermanentTokens[permanent] = true;
            }

            return Results.Json(new JsonObject { ["access_token"] = StandInState.NewToken(), ["permenant_token"] = permanent });
        });

        app.MapPost("/terminal/register", (RegisterRequest request, StandInState state) =>
        {
            if (request.Token == null || !state.PermanentTokens.ContainsKey(request.Token)) return Results.Unauthorized();
            var id = string.IsNullOrEmpty(request.TerminalId) ? Guid.NewGuid().ToString() : request.TerminalId;
            var terminal = state.Terminals.GetOrAdd(id, key => new Terminal { Id = key });
            return Results.Json(new { terminal.Id });
        });

        app.MapPost("/terminal/UpdateTerminal", (JsonObject update, StandInState state) =>
        {
            var id = (string?)update["terminalId"] ?? "";
            if (!state.Terminals.TryGetValue(id, out var terminal)) return Results.NotFound();
            terminal.Settings = update;
            return Results.Ok();
        });

        app.MapGet("/api/terminal/getofflinemembers/{terminalId}", (string terminalId, StandInState state) =>
        {
            if (!state.Terminals.ContainsKey(terminalId)) return Results.NotFound();
            return Results.Json(new { members = state.Members, club = state.Options.Club });
        });

        app.MapGet("/Terminal/Till", () => Results.Content(TillPage, "text/html"));

        app.MapGet("/standin/terminals/{terminalId}", (string terminalId, StandInState state) =>
            state.Terminals.TryGetValue(terminalId, out var terminal) ? Results.Json(terminal) : Results.NotFound());

        app.MapPost("/standin/terminals/{terminalId}/opengate", (string terminalId, string code, StandInState state, IHubContext<NotificationHub> hub) =>
            SendToTerminal(terminalId, "openGate", code, state, hub));

        app.MapPost("/standin/terminals/{terminalId}/printreceipt", async (string terminalId, HttpRequest request, StandInState state, IHubContext<NotificationHub> hub) =>
            await SendToTerminal(terminalId, "printreceipt", await new StreamReader(request.Body).ReadToEndAsync(), state, hub));
    }

    private static async Task<IResult> SendToTerminal(string terminalId, string method, string argument, StandInState state, IHubContext<NotificationHub> hub)
    {
        if (!state.Terminals.ContainsKey(terminalId)) return Results.NotFound();
        await hub.Clients.Group(terminalId).SendAsync(method, argument);
        return Results.Ok();
    }

    private const string TillPage = """
        <!DOCTYPE html>
        <html>
        <head><meta charset="utf-8"><title>Till</title></head>
        <body style="font-family: sans-serif; text-align: center; margin-top: 15%">
          <h1>Till</h1>
          <p><label>Gate <input id="gate" value="R1" size="6"></label></p>
          <button style="font-size: 2em" onclick="window.chrome.webview.postMessage({Message: 'opengate', Content: document.getElementById('gate').value})">Open gate</button>
        </body>
        </html>
        """;
}
