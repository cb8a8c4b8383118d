using IO.Swagger.Api;
using IO.Swagger.Client;
using IO.Swagger.Model;
using Xunit;

namespace TaldeBex.POS.Tests;

/// <summary>
/// The door-control client, called as MainWindow's AuthoriseNet2, OpenGateRequested and
/// UpdateOfflineCache call it.
/// </summary>
[Collection("StandIn")]
public class Net2ClientTests
{
    private readonly StandInFixture standIn;

    public Net2ClientTests(StandInFixture standIn)
    {
        this.standIn = standIn;
    }

    /// <summary>
    /// The grant type is "password". The two nulls are passed unset, and the client id is a fixed
    /// placeholder.
    /// </summary>
    private Task<JsonWebToken> RequestToken(string password) =>
        new AuthorizationApi(standIn.Url).AuthorizationCreateAccessTokenAsync(
            new AccessTokenRequest(StandInFixture.Net2User, password, "password", null, null, "<NET2_CLIENT_ID>"));

    /// <summary>
    /// The value is lowercase "bearer", a space, then the token, for example "bearer 3fa8...".
    /// </summary>
    private async Task<string> Bearer() => $"bearer {(await RequestToken(StandInFixture.Net2Password)).AccessToken}";

    [Fact]
    public async Task Operator_gets_a_token_and_a_wrong_password_throws()
    {
        var token = await RequestToken(StandInFixture.Net2Password);
        Assert.False(string.IsNullOrEmpty(token.AccessToken));
        // The expiry is compared with local time and must lie more than five minutes ahead.
        Assert.True(token.ExpiryDatetime > DateTime.Now.AddMinutes(5));

        var failure = await Assert.ThrowsAsync<ApiException>(() => RequestToken("wrong"));
        Assert.Equal(401, failure.ErrorCode);
    }

    [Fact]
    public async Task Calls_without_the_token_without_a_server_or_with_a_bad_url_fail()
    {
        var failure = await Assert.ThrowsAsync<ApiException>(() => new UsersApi(standIn.Url).UsersGetUsersInDepartmentAsync(1));
        Assert.Equal(401, failure.ErrorCode);

        // Nothing listens on loopback port 1, so no HTTP status exists and ErrorCode stays 0.
        var unreachable = await Assert.ThrowsAsync<ApiException>(() => new UsersApi("http://127.0.0.1:1").UsersGetUsersInDepartmentAsync(1));
        Assert.Equal(0, unreachable.ErrorCode);

        // OnLoaded reports a Net2 URL that this setter refuses.
        Assert.ThrowsAny<UriFormatException>(() => Configuration.Default.BasePath = "not a url");
    }

    [Fact]
    public async Task Department_is_added_found_by_id_and_among_all_and_an_unknown_id_throws()
    {
        var auth = await Bearer();
        var usersApi = new UsersApi(standIn.Url);

        var added = await usersApi.UsersAddDepartmentAsync(new Department("CR Members"), auth);
        Assert.NotNull(added.Id);
        Assert.Equal("CR Members", (await usersApi.UsersGetDepartmentByIdAsync(added.Id, auth)).Name);
        Assert.Contains(usersApi.UsersGetAllDepartments(auth), d => d.Id == added.Id && d.Name == "CR Members");

        // The sync falls back to searching by name when the stored id no longer resolves.
        var failure = await Assert.ThrowsAsync<ApiException>(() => usersApi.UsersGetDepartmentByIdAsync(987654, auth));
        // 404 is the status the fallback to a name search must react to.
        Assert.Equal(404, failure.ErrorCode);
    }

    [Fact]
    public async Task User_is_created_as_the_sync_creates_it_found_in_its_department_and_updated()
    {
        var auth = await Bearer();
        var usersApi = new UsersApi(standIn.Url);
        // Both user tests add a department named "CR Members", so names can repeat. Everything
        // here goes by the returned id.
        var department = await usersApi.UsersAddDepartmentAsync(new Department("CR Members"), auth);

        // Custom field 1 holds the member id the lookup below keys on, and the permission set
        // grants access level 1 with no per-door rights.
        var created = await usersApi.UsersCreateUserAsync(
            new User(null, "Ana", "", "Garcia", null, null, null, null, null, null, null, false, null, null,
                     new List<CustomFieldValue> { new CustomFieldValue(1, "m-1001") },
                     new DoorAccessPermissionSet(new List<int?> { 1 }, new List<DoorAccessRight>())), auth);
        // The department is set by a separate call after creation, as the sync does it.
        await usersApi.UsersUpdateUserDepartmentsAsync(created.Id, department, auth);

        var stored = await usersApi.UsersGetUsersInDepartmentAsync(department.Id, auth);
        // The user is found by the value of its first custom field. SingleOrDefault would throw if
        // two users in this fresh department carried "m-1001".
        var user = stored.SingleOrDefault(x => x.CustomFields.Any() && x.CustomFields[0].Value == "m-1001");
        Assert.NotNull(user);
        Assert.Equal(new int?[] { 1 }, user.DoorAccessPermissionSet.AccessLevels);

        user.ActivateDate = new DateTime(2026, 1, 1);
        user.ExpiryDate = new DateTime(2027, 1, 1);
        user.Pin = "100100";
        // The whole object read back is sent, so fields left untouched keep their stored values.
        // The LastName assert below checks this.
        await usersApi.UsersUpdateUserAsync(user.Id, user, auth);

        var readBack = await usersApi.UsersGetUserByIdAsync(user.Id, auth);
        Assert.Equal(new DateTime(2026, 1, 1), readBack.ActivateDate);
        Assert.Equal(new DateTime(2027, 1, 1), readBack.ExpiryDate);
        Assert.Equal("100100", readBack.Pin);
        Assert.Equal("Garcia", readBack.LastName);
    }

    [Fact]
    public async Task Token_is_added_listed_and_deleted()
    {
        var auth = await Bearer();
        var usersApi = new UsersApi(standIn.Url);
        var user = await usersApi.UsersCreateUserAsync(new User(null, "Ben", "", "Okafor"), auth);

        await usersApi.UsersAddUserTokenAsync(user.Id, new UserToken(null, default, "10020002", false), auth);
        var tokens = await usersApi.UsersGetUserTokensAsync(user.Id, auth);
        Assert.Equal("10020002", Assert.Single(tokens).TokenValue);

        await usersApi.UsersDeleteUserTokenAsync(user.Id, tokens[0].Id, auth);
        Assert.Empty(await usersApi.UsersGetUserTokensAsync(user.Id, auth));
    }

    [Fact]
    public async Task Door_control_reports_errors_only_for_an_unknown_door()
    {
        var auth = await Bearer();
        var api = new CommandsApi(standIn.Url);
        // Builds a timed open of relay 1 with an open time of 5000 for the given door.
        ControlDoorInput Open(int doorId) => new ControlDoorInput(doorId, new RelayFunction(default, default, null)
        {
            RelayAction = RelayFunction.RelayActionEnum.TimedOpen,
            RelayId = RelayFunction.RelayIdEnum.Relay1,
            RelayOpenTime = 5000
        });

        var opened = await api.CommandsControlDoorAsync(Open(StandInFixture.DoorId), auth);
        // The ?. lets success show either as no Output at all or as an Output whose Errors is
        // null.
        Assert.Null(opened.Output?.Errors);

        var refused = await api.CommandsControlDoorAsync(Open(42), auth);
        // Door 42 is unknown, so exactly one error entry with a non-empty text is expected.
        Assert.NotEmpty(Assert.Single(refused.Output.Errors).Value);
    }
}
