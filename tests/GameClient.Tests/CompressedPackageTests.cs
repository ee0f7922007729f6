/*
 * These tests cover starting from a compressed package. PackCompressed packs an app whose
 * StreamingAssets holds the bundles inside the res1.data archive, with unpacking turned on. The
 * first test unpacks, launches and checks the result against the server's copies. It then packs a
 * newer version over the app and sees it unpacked again without any download. A cut archive must
 * end in the unpack tooltip rather than a launch. IsVersionHigh, which decides whether to unpack
 * again, is checked on its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using LuaFramework;
using LuaFramework.Common;
using UnityEngine;
using Xunit;

public class CompressedPackageTests {
    /// <summary>
    /// Both URLs point at the same server. IsOpenFileWatch "1" turns on the asset-bundle watch that
    /// the test later probes and stops. The version given here is the one VersionCode.txt holds
    /// after unpacking.
    /// </summary>
    static void PackCompressed(string app, string version, string url, IDictionary<string, IDictionary<string, byte[]>> bundles = null) {
        JsonObject settings = TestApp.Settings();
        settings["WebUrl"] = url;
        settings["IpUrl"] = url;
        settings["IsUncompress"] = true;
        settings["ServerConfig"]["IsOpenFileWatch"] = "1";
        settings["ServerConfig"]["ResUpdateVersion"] = version;
        TestApp.Pack(app, settings, bundles);
    }

    [Fact]
    public void FirstRunUnpacksThePackageAndLaunches() {
        // Bundles of random bytes make the unpacking last some frames. The server is there for an
        // update, which must not happen.
        string app = TestApp.NewDir();
        using FileServer server = new FileServer(Path.Combine(app, "Server"));
        // The fixed seed gives the same bytes on every run: 8 bundles of 256 KiB each, 2 MiB in
        // all.
        System.Random random = new System.Random(1);
        Dictionary<string, IDictionary<string, byte[]>> bundles = new Dictionary<string, IDictionary<string, byte[]>>();
        for (int i = 0; i < 8; i++) {
            byte[] bytes = new byte[256 * 1024];
            random.NextBytes(bytes);
            bundles["ui/b" + i + ".unity3d"] = new Dictionary<string, byte[]> { { "a", bytes } };
        }
        PackCompressed(app, "1.0.9", server.Url, bundles);
        // Only three files are packaged; every bundle is inside res1.data.
        Assert.Equal(new[] { "VersionCode.txt", "res1.data", "settings.json" }, Directory.GetFiles(Path.Combine(app, "StreamingAssets")).Select(Path.GetFileName).Order(StringComparer.Ordinal));
        TestApp.Start(app);
        float progress = 0;
        // Keeps the highest progress seen while the view shows language string 18, until the
        // launch completes.
        Assert.True(Engine.RunUntil(() => {
            if (UpdateView.Instance.Content == ProjectManager.Instance.GetLanguageString(18))
                progress = System.Math.Max(progress, UpdateView.Instance.Progress);
            return TestApp.InitOK();
        }));
        // At least 0.1 shows that progress rose while that text was on screen.
        Assert.InRange(progress, 0.1f, 1);
        // The unpacked files match the server's 1.0.9 copies byte for byte.
        foreach (string file in new[] { "files.txt", "StreamingAssets", "lua/lua.unity3d", "ui/b7.unity3d" })
            Assert.Equal(File.ReadAllBytes(Path.Combine(app, "Server/1.0.9", file)), File.ReadAllBytes(TestApp.DataPath(app, file)));
        // The archive is not left in the data folder after unpacking.
        Assert.False(File.Exists(TestApp.DataPath(app, "res1.data")));
        Assert.Equal("1.0.9", File.ReadAllText(TestApp.DataPath(app, "VersionCode.txt")));
        Assert.Equal("1.0.9", UpdateView.Instance.ResVersion);

        // A file written into the data folder must be seen and logged by the watch. The watch is
        // then stopped so it does not carry into the next start.
        File.WriteAllText(TestApp.DataPath(app, "scenes/probe.txt"), "x");
        Assert.True(Engine.RunUntil(() => TestApp.Logged("probe.txt"), 5));
        ProjectManager.Instance.GetComponent<GameManager>().StopAssetBundlesWatch();

        // An app update ships 1.0.10, newer than the unpacked 1.0.9: the package is unpacked again.
        PackCompressed(app, "1.0.10", server.Url, new Dictionary<string, IDictionary<string, byte[]>> { { "ui/new.unity3d", new Dictionary<string, byte[]> { { "a", new byte[] { 1 } } } } });
        TestApp.Start(app);
        Assert.True(TestApp.RunUntilInitOK());
        Assert.True(File.Exists(TestApp.DataPath(app, "ui/new.unity3d")));
        Assert.Equal("1.0.10", File.ReadAllText(TestApp.DataPath(app, "VersionCode.txt")));
        // Each start fetched only ServerConfig.json, so nothing was downloaded on either run.
        Assert.Equal(new[] { "/ServerConfig.json", "/ServerConfig.json" }, server.Requests);
        ProjectManager.Instance.GetComponent<GameManager>().StopAssetBundlesWatch();
    }

    [Fact]
    public void DamagedArchiveShowsTheUnpackTooltip() {
        string app = TestApp.NewDir();
        // The default WebUrl is used, and no server is started for this test.
        PackCompressed(app, "1.0.0", TestApp.Settings()["WebUrl"].ToString());
        string res = Path.Combine(app, "StreamingAssets", "res1.data");
        // Keeps only the first 100 bytes, so the archive can't be read.
        File.WriteAllBytes(res, File.ReadAllBytes(res)[..100]);
        TestApp.Start(app);
        ProjectManager pm = ProjectManager.Instance;
        // 1: Un7zip's data error, as SharpCompress fails on the cut archive.
        TestApp.AssertTooltip(37, string.Format(pm.GetLanguageString(43), Util.DataPath + "res1.data", 1), 31);
        Assert.False(TestApp.InitOK());
        pm.GetComponent<GameManager>().StopAssetBundlesWatch();
    }

    [Fact]
    public void IsVersionHighComparesDottedNumbers() {
        // Parts compare as numbers, so 10 beats 9 in "1.0.10" against "1.0.9", where a text
        // comparison would give the opposite.
        Assert.True(DataHelper.IsVersionHigh("1.0.10", "1.0.9"));
        Assert.False(DataHelper.IsVersionHigh("1.0.9", "1.0.10"));
        Assert.False(DataHelper.IsVersionHigh("1.0.0", "1.0.0"));
        Assert.False(DataHelper.IsVersionHigh("1.0", "1.0.0"));
        Assert.True(DataHelper.IsVersionHigh("1.0.0.1", "1.0"));
        Assert.True(DataHelper.IsVersionHigh("2.0", "1.9.9"));
        Assert.False(DataHelper.IsVersionHigh("", "1.0.0"));
    }
}
