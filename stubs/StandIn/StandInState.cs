// Stand-in state: the settings and data read from standin.json, and everything the stand-in
// servers have issued or stored since they started. It is kept in memory only.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

namespace StandIn;

public class StandInOptions
{
    public Account Staff { get; set; } = new();
    public Operator Net2Operator { get; set; } = new();
    public List<DoorSetting> Doors { get; set; } = new();
    public ClubBranding Club { get; set; } = new();
    public List<MemberSetting> Members { get; set; } = new();
}

public class Account
{
    public string Email { get; set; } = "";
    public string Password { get; set; } = "";
}

public class Operator
{
    public string Username { get; set; } = "";
    public string Password { get; set; } = "";
}

public class DoorSetting
{
    public int Id { get; set; }
    public string Name { get; set; } = "";
    public List<int> AccessLevels { get; set; } = new();
}

public class ClubBranding
{
    public string? Name { get; set; }
    public string? Logo { get; set; }
    public string? UrlName { get; set; }
    public string? Colour { get; set; }
    public string? ColourBg { get; set; }
    public bool EnableKeypad { get; set; }
}

public class MemberSetting
{
    public string? Id { get; set; }
    public string? Barcode { get; set; }
    public string? CardNo { get; set; }
    public string? MembershipNo { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public int StartDays { get; set; }
    public int ExpiryDays { get; set; }
    public bool Overdue { get; set; }
}

public record PosMember(string? Id, string? ClubId, string? Barcode, string? CardNo, string? MembershipNo,
                        string? FirstName, string? LastName, DateTime Start, DateTime Expiry, bool Overdue);

public class Terminal
{
    public string Id { get; set; } = "";
    public DateTime? LastCheckIn { get; set; }
    public JsonObject? Settings { get; set; }
}

public class StandInState
{
    public StandInState(StandInOptions options)
    {
        Options = options;
        var now = DateTime.UtcNow;
        Members = options.Members
                         .Select(m => new PosMember(m.Id, options.Club.UrlName, m.Barcode, m.CardNo, m.MembershipNo, m.FirstName,
                                                    m.LastName, now.AddDays(m.StartDays), now.AddDays(m.ExpiryDays), m.Overdue))
                         .ToList();
    }

    public StandInOptions Options { get; }
    public List<PosMember> Members { get; }

    // Central server
    public ConcurrentDictionary<string, bool> PermanentTokens { get; } = new();
    public ConcurrentDictionary<string, Terminal> Terminals { get; } = new();

    // Net2 server
    public ConcurrentDictionary<string, DateTime> Net2Tokens { get; } = new();
    public object Net2Lock { get; } = new();
    public Dictionary<int, JsonObject> Departments { get; } = new();
    public Dictionary<int, JsonObject> Users { get; } = new();
    public Dictionary<int, int> UserDepartments { get; } = new();
    public Dictionary<int, List<JsonObject>> UserTokens { get; } = new();
    private int nextId = 1;

    public int NextId() => nextId++;

    public static string NewToken() => Convert.ToHexString(Guid.NewGuid().ToByteArray()).ToLowerInvariant();
}
