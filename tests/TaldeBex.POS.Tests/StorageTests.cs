/*
 * Saves settings and the offline member list to the user profile and loads them back. The module
 * initializer has already moved that profile into a temporary folder. No server is used, so the
 * class stays outside the StandIn collection.
 */
using Xunit;

namespace TaldeBex.POS.Tests;

/// <summary>
/// Settings and the offline member list, saved to and loaded from the user profile.
/// </summary>
public class StorageTests
{
    [Fact]
    public void Settings_are_saved_and_loaded_back()
    {
        AppData.Save(new AppData { TerminalId = "t-1", Net2Url = "http://localhost:5080", Net2DepartmentId = 7, Net2PinType = PinType.CardNoAsToken });

        var loaded = AppData.Load();
        Assert.Equal("t-1", loaded.TerminalId);
        Assert.Equal("http://localhost:5080", loaded.Net2Url);
        Assert.Equal(7, loaded.Net2DepartmentId);
        Assert.Equal(PinType.CardNoAsToken, loaded.Net2PinType);
        // A setting never assigned must load back as null.
        Assert.Null(loaded.BarcodeDeviceId);
    }

    [Fact]
    public void Offline_cache_is_saved_and_loaded_back_and_an_unreadable_file_loads_empty()
    {
        var store = new OfflineCacheStore
        {
            Cache = new OfflineCache { Members = new List<PosMember> { new PosMember { Id = "m-1", MembershipNo = "123" } } }
        };
        store.Save();
        Assert.Equal("123", Assert.Single(OfflineCacheStore.Load().Cache.Members).MembershipNo);

        // Overwrites the saved cache with text that is not valid JSON. Load then gives a store
        // whose Cache is null instead of throwing.
        File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + "\\taldebexofflinecache", "{ not json");
        Assert.Null(OfflineCacheStore.Load().Cache);
    }
}
