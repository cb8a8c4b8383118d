using System.Net.Http.Json;
using Newtonsoft.Json;
using TaldeBex.Shared;
using TaldeBex.Shared.SharedModels;
using Xunit;

namespace TaldeBex.POS.Tests;

/// <summary>
/// Sign-in and registration as Setup performs them, and the member download of UpdateOfflineCache.
/// </summary>
[Collection("StandIn")]
public class CentralServerTests
{
    /// <summary>
    /// Passing null email and password with a token gives the auto sign-in body used below.
    /// </summary>
    private static string Login(string email, string password, string permanentToken) =>
        JsonConvert.SerializeObject(new LoginDto { email = email, password = password, PermenantToken = permanentToken });

    [Fact]
    public async Task Sign_in_register_and_read_the_member_list()
    {
        var first = ApiHelper.Get("/token", Login("desk@club.example", "welcome1", null));
        Assert.False(string.IsNullOrEmpty(first.GetValue("access_token").ToString()));
        var permanent = first.GetValue("permenant_token").ToString();

        // Auto sign-in with the saved permanent token.
        var again = ApiHelper.Get("/token", Login(null, null, permanent));
        Assert.Equal(permanent, again.GetValue("permenant_token").ToString());

        var terminal = ApiHelper.Get<TerminalSettings>("/terminal/register",
            JsonConvert.SerializeObject(new TerminalRegisterDto { terminalId = null, Token = permanent }));
        Assert.False(string.IsNullOrEmpty(terminal.Id));

        using var client = new HttpClient();
        var cache = await client.GetFromJsonAsync<OfflineCache>(AppData.BaseUrl + "/api/terminal/getofflinemembers/" + terminal.Id);
        Assert.Equal("Riverside Fitness", cache.Club.Name);
        Assert.Contains(cache.Members, m => m.MembershipNo == "10010001" && m.Start < DateTime.UtcNow && m.Expiry > DateTime.UtcNow);
    }

    [Fact]
    public void Wrong_password_and_unknown_token_are_refused()
    {
        Assert.Throws<HttpRequestException>(() => ApiHelper.Get("/token", Login("desk@club.example", "wrong", null)));
        Assert.Throws<HttpRequestException>(() => ApiHelper.Get<TerminalSettings>("/terminal/register",
            JsonConvert.SerializeObject(new TerminalRegisterDto { Token = "not-issued" })));
    }
}
