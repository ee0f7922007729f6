/*
 * These tests cover the hot update against a local FileServer. Setup packs version 1.0.0 into the
 * app and 1.0.1 into the server folder, whose ServerConfig.json asks for 1.0.1. Starting the app
 * then fetches only changed files, checks them, and retries the main URL, then the backup, then
 * the main URL again. Later starts repair listed files that went missing or empty. The last tests
 * cover the packaged config used when the server has none, and the three tooltips with what their
 * button does.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using LuaFramework;
using UnityEngine;
using Xunit;

public class HotUpdateTests {
    /// <summary>
    /// Arguments come in name/text pairs, each making a bundle with one asset a.txt;
    /// ("ui/a.unity3d", "old") gives one bundle. An odd count fails at i + 1.
    /// </summary>
    static Dictionary<string, IDictionary<string, byte[]>> Bundles(params string[] nameAndText) {
        var bundles = new Dictionary<string, IDictionary<string, byte[]>>();
        for (int i = 0; i < nameAndText.Length; i += 2)
            bundles[nameAndText[i]] = new Dictionary<string, byte[]> { { "a.txt", Encoding.UTF8.GetBytes(nameAndText[i + 1]) } };
        return bundles;
    }

    // Packs 1.0.0 (ui/a) into <dir>/app, its URLs at url (backup url + "bak/"), and 1.0.1 (ui/a changed,
    // ui/b added, plus the extra bundles) into <dir>/Server/, whose ServerConfig.json, changed by edit,
    // asks for 1.0.1.
    static string Setup(string dir, string url, Action<JsonNode> edit = null, params string[] extra) {
        string app = Path.Combine(dir, "app");
        JsonObject settings = TestApp.Settings();
        settings["WebUrl"] = url;
        settings["IpUrl"] = url;
        settings["WebUrlBak"] = url + "bak/";
        TestApp.Pack(app, settings, Bundles("ui/a.unity3d", "old"));
        // The settings change only after the app is packed, so the app keeps 1.0.0 while the
        // server asks for 1.0.1. `edit` runs after this, so it can override anything.
        settings["ServerConfig"]["ResUpdateVersion"] = "1.0.1";
        edit?.Invoke(settings["ServerConfig"]);
        // The extra arguments are more name/text pairs appended to the server's bundles.
        TestApp.Pack(dir, settings, Bundles(new[] { "ui/a.unity3d", "new", "ui/b.unity3d", "added" }.Concat(extra).ToArray()));
        return app;
    }

    static string ServerFile(string dir, string name) {
        return Path.Combine(dir, "Server/1.0.1", name);
    }

    static int Requests(FileServer server, string name, string prefix = "/") {
        // Counts requests for the 1.0.1 copy of name under the prefix; "/bak/" matches
        // "/bak/1.0.1/ui/c.unity3d". The list is read under its lock.
        lock (server.Requests)
            return server.Requests.Count(r => r == prefix + "1.0.1/" + name);
    }

    static void AssertTooltip(int title, int content, int button) {
        TestApp.AssertTooltip(title, ProjectManager.Instance.GetLanguageString(content), button);
    }

    [Fact]
    public void UpdateFetchesChangedFilesAndLaunchesThenRefetchesDamagedOnes() {
        string dir = TestApp.NewDir();
        using FileServer server = new FileServer(Path.Combine(dir, "Server"));
        string app = Setup(dir, server.Url);
        TestApp.Start(app);
        Assert.True(TestApp.RunUntilInitOK());
        foreach (string name in new[] { "ui/a.unity3d", "ui/b.unity3d", "StreamingAssets", "files.txt" })
            Assert.Equal(File.ReadAllBytes(ServerFile(dir, name)), File.ReadAllBytes(TestApp.DataPath(app, name)));
        Assert.Equal("1.0.1", File.ReadAllText(TestApp.DataPath(app, "VersionCode.txt")));
        // The Lua bundle is the same in both versions, so it is never requested.
        Assert.Equal(0, Requests(server, "lua/lua.unity3d"));
        Assert.True(TestApp.Logged("SendMsg2SDK: enOperateType_InstallStart"));
        Assert.True(TestApp.Logged("SendMsg2SDK: enOperateType_InstallFinish"));

        // Versions now match; files recorded in update_files.txt that went missing or empty are fetched again.
        File.Delete(TestApp.DataPath(app, "ui/a.unity3d"));
        // One file is missing and one is empty, so both must be fetched again.
        File.WriteAllBytes(TestApp.DataPath(app, "ui/b.unity3d"), new byte[0]);
        TestApp.Start(app);
        Assert.True(TestApp.RunUntilInitOK());
        foreach (string name in new[] { "ui/a.unity3d", "ui/b.unity3d" }) {
            Assert.Equal(File.ReadAllBytes(ServerFile(dir, name)), File.ReadAllBytes(TestApp.DataPath(app, name)));
            // Two requests each: one in the update and one in the repair.
            Assert.Equal(2, Requests(server, name));
        }
    }

    [Fact]
    public void ServerFilesAreCheckedAndRefetched() {
        string dir = TestApp.NewDir();
        string root = Path.Combine(dir, "Server");
        using FileServer server = new FileServer(root);
        string app = Setup(dir, server.Url, c => c["PreLuaName"] = "pre.lua", "ui/c.unity3d", "fixed later");
        // The pre-update Lua text notes whether Game.OnInitOK has yet to run.
        File.WriteAllText(Path.Combine(root, "pre.lua"), "PreRanFirst = Game.flags.isHotfix == nil");
        // ui/b's md5 is wrong, ui/c is served short until fixed, and "../x" leads outside DataPath.
        string files = File.ReadAllText(ServerFile(dir, "files.txt"));
        string b = files.Split('\n').First(l => l.StartsWith("ui/b.unity3d|"));
        // b's last field becomes 32 zeros, an md5 its bytes can't have, and an entry for "../x" is
        // appended.
        File.WriteAllText(ServerFile(dir, "files.txt"), files.Replace(b, b.Substring(0, b.LastIndexOf('|') + 1) + new string('0', 32)) + "../x|0|1|0\n");
        byte[] c = File.ReadAllBytes(ServerFile(dir, "ui/c.unity3d"));
        // ui/c is served as one byte until its real bytes are written back.
        File.WriteAllBytes(ServerFile(dir, "ui/c.unity3d"), new byte[] { 1 });
        // The link makes the backup URL serve the same folder under /bak/.
        Directory.CreateSymbolicLink(Path.Combine(root, "bak"), root);

        TestApp.Start(app);
        // Five tries on the main URL, five on the backup, then the main URL again.
        Assert.True(Engine.RunUntil(() => Requests(server, "ui/c.unity3d") == 6));
        Assert.Equal(5, Requests(server, "ui/c.unity3d", "/bak/"));
        File.WriteAllBytes(ServerFile(dir, "ui/c.unity3d"), c);
        Assert.True(TestApp.RunUntilInitOK());
        Assert.Equal(c, File.ReadAllBytes(TestApp.DataPath(app, "ui/c.unity3d")));
        // ui/b, whose listed md5 can't match, is requested twice, and the update still finishes.
        Assert.Equal(2, Requests(server, "ui/b.unity3d"));
        // The "../x" entry is logged as an invalid path, and nothing is written outside the data
        // folder.
        Assert.True(TestApp.Logged("files.txt路径无效:../x"));
        Assert.False(File.Exists(Path.Combine(app, "x")));
        // pre.lua ran before Game.OnInitOK set isHotfix.
        Assert.Equal(true, LuaHelper.GetLuaManager().lua["PreRanFirst"]);
    }

    [Fact]
    public void PackagedServerConfigStandsWithoutTheServers() {
        string dir = TestApp.NewDir();
        using FileServer server = new FileServer(Path.Combine(dir, "Server"));
        string app = Setup(dir, server.Url);
        // Without the server's config, the packaged one stands: the version stays 1.0.0 and
        // nothing is downloaded.
        File.Delete(Path.Combine(dir, "Server/ServerConfig.json"));
        TestApp.Start(app);
        Assert.True(TestApp.RunUntilInitOK());
        Assert.Equal("1.0.0", UpdateView.Instance.ResVersion);
        // The config was asked for once, and no file was requested.
        Assert.Equal(new[] { "/ServerConfig.json" }, server.Requests);
    }

    [Fact]
    public void TooltipsAndTheirButtons() {
        string dir = TestApp.NewDir();
        using FileServer server = new FileServer(Path.Combine(dir, "Server"));
        // NeedUpdateApp: the button opens the app's download page and quits.
        TestApp.Start(Setup(dir, server.Url, c => c["NeedUpdateApp"] = "1"));
        // The tooltip has title 29, content 30 and button 7.
        AssertTooltip(29, 30, 7);
        UpdateView.Instance.ClickTooltipButton();
        Assert.True(TestApp.Logged("OpenURL: " + ProjectManager.Instance.GetServerConfig("AppDownLoadUrl")));
        Assert.True(Engine.IsQuit);

        // The version's files missing on the server: after the tries, the button tries again.
        dir = TestApp.NewDir();
        using FileServer server2 = new FileServer(Path.Combine(dir, "Server"));
        TestApp.Start(Setup(dir, server2.Url));
        string version = Path.Combine(dir, "Server/1.0.1");
        // Moving the version folder away makes every download fail until it is moved back.
        Directory.Move(version, version + "-later");
        // This tooltip appears only after the tries run out; the folder is back before the click,
        // so the retry succeeds.
        AssertTooltip(25, 26, 27);
        Directory.Move(version + "-later", version);
        UpdateView.Instance.ClickTooltipButton();
        Assert.True(TestApp.RunUntilInitOK());

        // Assembly-CSharp.dll among the downloads: the button restarts the app.
        dir = TestApp.NewDir();
        using (FileServer server3 = new FileServer(Path.Combine(dir, "Server"))) {
            // Assembly-CSharp.dll is added as an extra file to download.
            string app = Setup(dir, server3.Url, null, "Assembly-CSharp.dll", "code");
            TestApp.Start(app);
            AssertTooltip(53, 51, 52);
            // The DLL is downloaded, but the launch waits on the restart button.
            Assert.False(TestApp.InitOK());
            Assert.True(File.Exists(TestApp.DataPath(app, "Assembly-CSharp.dll")));
            UpdateView.Instance.ClickTooltipButton();
            // The click logs a restart with 3 and quits.
            Assert.True(TestApp.Logged("DoGameRestart: 3"));
            Assert.True(Engine.IsQuit);
        }
    }
}
