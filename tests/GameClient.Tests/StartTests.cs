/*
 * Drives the start-up sequence against packed app folders. It covers a first run that copies the
 * package into persistent data, a small package that launches Lua from the package, a second start
 * blocked on network state, and a missing packaged file. Each test packs, starts the player and
 * waits for Game.OnInitOK or a tooltip, reading texts through language string ids.
 */
using System.IO;
using System.Text.Json.Nodes;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

public class StartTests {
    static string Lang(int id) {
        return ProjectManager.Instance.GetLanguageString(id);
    }

    [Fact]
    public void FirstRunCopiesThePackageAndLaunchesLua() {
        string app = TestApp.NewDir();
        JsonObject settings = TestApp.Settings();
        // The resource version set here is what UpdateView shows after start.
        settings["ServerConfig"]["ResUpdateVersion"] = "1.0.3";
        // Pack returns the server folder relative to app/Server, and the copied files are compared
        // byte for byte against it.
        string server = Path.Combine(app, "Server", TestApp.Pack(app, settings));
        TestApp.Start(app);
        Assert.True(TestApp.RunUntilInitOK());
        foreach (string file in new[] { "files.txt", "VersionCode.txt", "lua/lua.unity3d", "lua/lua.unity3d.manifest" })
            Assert.Equal(File.ReadAllBytes(Path.Combine(server, file)), File.ReadAllBytes(TestApp.DataPath(app, file)));
        // A fresh install leaves the update list present but empty.
        Assert.Equal("", File.ReadAllText(TestApp.DataPath(app, "update_files.txt")));
        Assert.Equal(Application.version, UpdateView.Instance.GameVersion);
        Assert.Equal("1.0.3", UpdateView.Instance.ResVersion);
        Assert.Equal(Lang(2), UpdateView.Instance.Describe);
        LuaTable flags = LuaHelper.GetLuaManager().lua.GetTable("Game.flags");
        Assert.Equal(new object[] { true, false, true }, new[] { flags["isHotfix"], flags["isWrapp"], flags["isGcOpitmize"] });
    }

    // A small package copies no Lua: the launch reads the package's copy.
    [Fact]
    public void SmallPackageLaunchesThePackagedLua() {
        string app = TestApp.NewDir();
        JsonObject settings = TestApp.Settings();
        settings["ServerConfig"]["IsSmallOfficial"] = "1";
        TestApp.Pack(app, settings);
        TestApp.Start(app);
        Assert.True(TestApp.RunUntilInitOK());
        Assert.True(File.Exists(TestApp.DataPath(app, "files.txt")));
        Assert.False(File.Exists(TestApp.DataPath(app, "lua/lua.unity3d")));
    }

    // The second start finds VersionCode.txt and copies nothing (the packaged lua is gone);
    // without network it shows a tooltip whose button checks again.
    [Fact]
    public void SecondStartChecksTheNetworkAndLaunches() {
        string app = TestApp.NewDir();
        TestApp.Pack(app);
        TestApp.Start(app);
        Assert.True(TestApp.RunUntilInitOK());
        // Packaged files are stored under the MD5 of their path plus AppConst.XORKey, so this
        // deletes the packaged Lua bundle.
        File.Delete(Path.Combine(app, "StreamingAssets", Util.md5("lua/lua.unity3d" + AppConst.XORKey)));
        TestApp.Start(app);
        // Set after Start but before the engine runs, so the network check sees no connection.
        Engine.Reachability = NetworkReachability.NotReachable;
        TestApp.AssertTooltip(54, Lang(55), 27);
        UpdateView.Instance.ClickTooltipButton();
        // Clicking while still unreachable brings the same tooltip back.
        TestApp.AssertTooltip(54, Lang(55), 27);
        Engine.Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        UpdateView.Instance.ClickTooltipButton();
        Assert.True(TestApp.RunUntilInitOK());
        Assert.Equal("1.0.0", UpdateView.Instance.ResVersion);
    }

    [Fact]
    public void MissingPackagedFileShowsTooltipAndQuits() {
        string app = TestApp.NewDir();
        TestApp.Pack(app);
        string packaged = Path.Combine(app, "StreamingAssets", Util.md5("lua/lua.unity3d.manifest" + AppConst.XORKey));
        File.Delete(packaged);
        TestApp.Start(app);
        // The content formats language string 40 with the file name and the I/O error text.
        TestApp.AssertTooltip(37, string.Format(Lang(40), "lua/lua.unity3d.manifest", "Couldn't open file " + packaged), 31);
        UpdateView.Instance.ClickTooltipButton();
        // This tooltip's button quits instead of retrying.
        Assert.True(Engine.IsQuit);
    }
}
