// Stand-in for the Net2 door-control server: operator tokens, departments, users and their tokens,
// door control and the /eventHubLocal SignalR hub of live events. Every route but the token route
// wants "Authorization: bearer <token>" with a token it issued. POST /standin/doors/{doorId}/present
// presents a token at a door, as a card reader would, and sends the live event to subscribers.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

namespace StandIn;

public class EventHub : Hub
{
    public Task SubscribeToLiveEvents()
    {
        return Groups.AddToGroupAsync(Context.ConnectionId, "liveEvents");
    }
}

public static class Net2Server
{
    private const string TokenPath = "/api/v1/authorization/tokens";

    public static void MapNet2Server(this WebApplication app)
    {
        app.Use(async (context, next) =>
        {
            var path = context.Request.Path;
            var guarded = (path.StartsWithSegments("/api/v1") && !path.StartsWithSegments(TokenPath)) || path.StartsWithSegments("/eventHubLocal");
            if (guarded && !HasValidToken(context.Request.Headers.Authorization.ToString(), context.RequestServices.GetRequiredService<StandInState>()))
            {
                context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                return;
            }
            await next();
        });

        app.MapHub<EventHub>("/eventHubLocal");

        app.MapPost(TokenPath, async (HttpRequest request, StandInState state) =>
        {
            var form = await request.ReadFormAsync();
            var op = state.Options.Net2Operator;
            if (form["grant_type"] != "password" || form["username"] != op.Username || form["password"] != op.Password)
                return Results.Unauthorized();

            var token = StandInState.NewToken();
            var expiry = DateTime.Now.AddMinutes(30);
            state.Net2Tokens[token] = expiry;
            return Results.Json(new JsonObject
            {
                ["access_token"] = token,
                ["token_type"] = "bearer",
                ["expires_in"] = 1800,
                ["refresh_token"] = StandInState.NewToken(),
                ["expiry_datetime"] = expiry.ToString("s")
            });
        });

        var api = app.MapGroup("/api/v1");

        api.MapGet("/departments", (StandInState s) => Locked(s, () => Results.Json(s.Departments.Values.ToList())));

        api.MapPost("/departments", (JsonObject department, StandInState s) => Locked(s, () =>
        {
            var id = s.NextId();
            department["id"] = id;
            s.Departments[id] = department;
            return Results.Json(department);
        }));

        api.MapGet("/departments/{id:int}", (int id, StandInState s) => Locked(s, () =>
            s.Departments.TryGetValue(id, out var department) ? Results.Json(department) : Results.NotFound()));

        api.MapGet("/departments/{id:int}/users", (int id, StandInState s) => Locked(s, () =>
            s.Departments.ContainsKey(id)
                ? Results.Json(s.UserDepartments.Where(x => x.Value == id).Select(x => s.Users[x.Key]).ToList())
                : Results.NotFound()));

        api.MapPost("/users", (JsonObject user, StandInState s) => Locked(s, () =>
        {
            var id = s.NextId();
            user["id"] = id;
            s.Users[id] = user;
            s.UserTokens[id] = new List<JsonObject>();
            return Results.Json(user);
        }));

        api.MapGet("/users/{id:int}", (int id, StandInState s) => Locked(s, () =>
            s.Users.TryGetValue(id, out var user) ? Results.Json(user) : Results.NotFound()));

        api.MapPut("/users/{id:int}", (int id, JsonObject user, StandInState s) => Locked(s, () =>
        {
            if (!s.Users.ContainsKey(id)) return Results.NotFound();
            user["id"] = id;
            s.Users[id] = user;
            return Results.Json(user);
        }));

        api.MapPut("/users/{userId:int}/departments", (int userId, JsonObject department, StandInState s) => Locked(s, () =>
        {
            var departmentId = (int?)department["id"];
            if (!s.Users.ContainsKey(userId) || departmentId == null || !s.Departments.ContainsKey(departmentId.Value)) return Results.NotFound();
            s.UserDepartments[userId] = departmentId.Value;
            return Results.Ok();
        }));

        api.MapGet("/users/{userId:int}/tokens", (int userId, StandInState s) => Locked(s, () =>
            s.UserTokens.TryGetValue(userId, out var tokens) ? Results.Json(tokens) : Results.NotFound()));

        api.MapPost("/users/{userId:int}/tokens", (int userId, JsonObject token, StandInState s) => Locked(s, () =>
        {
            if (!s.UserTokens.TryGetValue(userId, out var tokens)) return Results.NotFound();
            token["id"] = s.NextId();
            tokens.Add(token);
            return Results.Json(token);
        }));

        api.MapDelete("/users/{userId:int}/tokens/{tokenId:int}", (int userId, int tokenId, StandInState s) => Locked(s, () =>
            s.UserTokens.TryGetValue(userId, out var tokens) && tokens.RemoveAll(t => (int?)t["id"] == tokenId) > 0
                ? Results.Ok()
                : Results.NotFound()));

        // This stub moves no door. It answers with an errors entry when doorId matches no
        // configured door and with an empty output otherwise, unlike the door server it imitates,
        // which acts on the door.
        api.MapPost("/commands/door/control", (JsonObject input, StandInState s) =>
        {
            var doorId = (int?)input["doorId"];
            var output = new JsonObject();
            if (s.Options.Doors.All(d => d.Id != doorId))
                output["errors"] = new JsonObject { ["doorId"] = new JsonArray($"Door {doorId} does not exist") };
            return Results.Json(new JsonObject { ["output"] = output });
        });

        app.MapPost("/standin/doors/{doorId:int}/present", async (int doorId, string token, StandInState s, IHubContext<EventHub> hub) =>
        {
            var door = s.Options.Doors.FirstOrDefault(d => d.Id == doorId);
            if (door == null) return Results.NotFound();
            var liveEvent = Locked(s, () => DoorEvent(s, door, token));
            await hub.Clients.Group("liveEvents").SendAsync("liveEvents", new[] { liveEvent });
            return Results.Json(liveEvent);
        });
    }

    private static bool HasValidToken(string authorization, StandInState state)
    {
        const string scheme = "bearer ";
        return authorization.StartsWith(scheme, StringComparison.OrdinalIgnoreCase)
               && state.Net2Tokens.TryGetValue(authorization[scheme.Length..].Trim(), out var expiry)
               && expiry > DateTime.Now;
    }

    private static T Locked<T>(StandInState state, Func<T> answer)
    {
        lock (state.Net2Lock) return answer();
    }

    /// <summary>
    /// The event a reader reports when the token is shown at the door: access is permitted when the
    /// token's user is within its dates and holds an access level of the door.
    /// </summary>
    private static JsonObject DoorEvent(StandInState s, DoorSetting door, string token)
    {
        var userId = s.UserTokens.FirstOrDefault(x => x.Value.Any(t => (string?)t["tokenValue"] == token)).Key;
        s.Users.TryGetValue(userId, out var user);
        var permitted = user != null && Within(user) && user["doorAccessPermissionSet"]?["accessLevels"] is JsonArray levels
                        && levels.Any(l => l != null && door.AccessLevels.Contains((int)l));
        return new JsonObject
        {
            ["tokenNumber"] = token,
            ["eventType"] = permitted ? 1 : 2,
            ["eventSubType"] = 0,
            ["userId"] = user == null ? null : userId.ToString(),
            ["eventTime"] = DateTime.Now.ToString("s"),
            ["userName"] = user == null ? null : $"{user["firstName"]} {user["lastName"]}",
            ["areaName"] = door.Name,
            ["details"] = permitted ? "Access permitted" : "Access denied",
            ["notificationType"] = "LiveEvent"
        };
    }

    private static bool Within(JsonObject user)
    {
        var activate = (DateTime?)user["activateDate"];
        var expiry = (DateTime?)user["expiryDate"];
        return activate != null && expiry != null && activate <= DateTime.Now && DateTime.Now < expiry;
    }
}
