/*
 * These tests use the GameManager from Lua after a real start. StartWithGm derives three distinct
 * URLs from the server URL, packs and starts the app, and waits for init. It then stores the
 * GameManager and the URL as Lua globals. The first test reads and writes fields through the wrap,
 * calls methods, and returns C# objects for checks on the C# side. The second test feeds wrong
 * calls to pcall and compares their messages. It then shows the state still answers a correct
 * call.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LuaFramework;
using LuaInterface;
using Xunit;

public class GameManagerLuaTests {
    // Starts the player with its URLs on the app's local update server; the Lua state LuaManager owns then holds the GameManager as `gm`.
    static LuaState StartWithGm(string app, string url, out GameManager gameManager) {
        var settings = TestApp.Settings();
        settings["WebUrl"] = url;
        // The distinct suffixes let the Lua asserts tell the three URLs apart.
        settings["IpUrl"] = url + "ip/";
        settings["WebUrlBak"] = url + "bak/";
        TestApp.Pack(app, settings);
        TestApp.Start(app);
        // The GameManager and the Lua state are fetched only after init completes.
        Assert.True(TestApp.RunUntilInitOK());
        gameManager = ProjectManager.Instance.GetComponent<GameManager>();
        LuaState lua = LuaHelper.GetLuaManager().lua;
        lua["gm"] = gameManager;
        lua["url"] = url;
        return lua;
    }

    [Fact]
    public void LuaReadsAndDrivesTheStartedGameManager() {
        string app = TestApp.NewDir();
        using FileServer server = new FileServer(Path.Combine(app, "Server"));
        string url = server.Url;
        LuaState lua = StartWithGm(app, url, out GameManager gameManager);
        // A C# list, so Lua can reach the list overload of UnzipWithPath.
        lua["paths"] = new List<string>();
        // Progress set to 42.7 reads back as the integer 42. m_ServerInfoList can't be assigned
        // from Lua. OnInitOK runs CallLuaString and then clears it. The returned values are the
        // list, two enumerators from the real methods, and a parse result.
        object[] r = lua.DoString(@"
            assert(gm.webUrl == url and gm.ipUrl == url .. 'ip/' and gm.webUrl_Bak == url .. 'bak/')
            assert(gm.isDebug == false and gm.isMatchMd5 == true and gm.GameVersion == '' and gm.CallLuaString == '')
            gm.webUrl, gm.ipUrl, gm.webUrl_Bak, gm.GameVersion = 'w', 'i', 'b', '2.0'
            gm.isDebug, gm.isMatchMd5, gm.Progress = true, false, 42.7
            assert(gm.webUrl == 'w' and gm.ipUrl == 'i' and gm.webUrl_Bak == 'b' and gm.GameVersion == '2.0')
            assert(gm.isDebug and not gm.isMatchMd5 and math.type(gm.Progress) == 'integer' and gm.Progress == 42)
            local ok, err = pcall(function() gm.m_ServerInfoList = {} end)
            assert(not ok and err:find('m_ServerInfoList', 1, true), err)
            assert(gm:GetServerConfig('ResUpdateVersion') == '1.0.0' and gm:GetServerData(0, 'ServerName') == 'Local server')
            assert(gm:GetWebUrl() == url)
            gm.CallLuaString = 'Game.pre = 7'
            Game.flags = {}
            gm:OnInitOK()
            assert(Game.pre == 7 and gm.CallLuaString == '' and Game.flags.isHotfix == true)
            Game.flags = {}
            gm:OnInitOK(true)
            assert(Game.flags.isGcOpitmize == true)
            assert(gm == gm and tostring(gm) == 'Main (LuaFramework.GameManager)', tostring(gm))
            return gm.m_ServerInfoList, gm:CheckGameVersion(), gm:UnzipWithPath('a.7z', 'out', true), gm:UnzipWithPath(paths, 'out', false),
                LuaFramework.GameManager.GetResourceDataByFile('lua/lua.unity3d|code|12|abc\nfiles.txt|c2|5\n')");
        Assert.Equal("w", gameManager.webUrl);
        // The fraction was dropped on the C# side as well: 42.7 became 42.
        Assert.Equal(42, gameManager.Progress);
        // Same checks for the identical instance, so Lua got a reference and not a copy.
        Assert.Same(ProjectManager.Instance.m_ServerInfoList, r[0]);
        // The enumerators are the real ones: CheckGameVersion reads the backup URL again,
        // the string overload hands on to the list overload.
        Assert.True(((IEnumerator)r[1]).MoveNext());
        // Lua had set the backup URL to 'b'; after one step it is url + "bak/" again.
        Assert.Equal(url + "bak/", gameManager.webUrl_Bak);
        IEnumerator one = (IEnumerator)r[2];
        Assert.True(one.MoveNext());
        // The first step of the string overload yields an object of the same type as the list
        // overload's enumerator.
        Assert.Equal(r[3].GetType(), one.Current.GetType());
        // With an empty list, the list overload ends at once.
        Assert.False(((IEnumerator)r[3]).MoveNext());
        var data = (Dictionary<string, GameManager.ResourceData>)r[4];
        // One entry per line, keyed by the text before the first '|'. The key order follows the
        // lines here, and description() gives back the whole line.
        Assert.Equal(new[] { "lua/lua.unity3d", "files.txt" }, data.Keys);
        Assert.Equal("lua/lua.unity3d|code|12|abc", data["lua/lua.unity3d"].description());
    }

    [Fact]
    public void WrongCallsRaiseLuaErrorsThatPcallCatches() {
        string app = TestApp.NewDir();
        using FileServer server = new FileServer(Path.Combine(app, "Server"));
        string url = server.Url;
        LuaState lua = StartWithGm(app, url, out _);
        // `err` asserts the call failed and returns its message. GetServerData called with a dot
        // gets 0 as self, so one argument is missing. The last value shows the state still works
        // after the errors.
        object[] r = lua.DoString(@"
            local function err(f, ...) local ok, e = pcall(f, ...) assert(not ok) return e end
            return err(gm.GetWebUrl, gm, 1), err(gm.GetServerData, 0, 'ServerName'), err(gm.GetServerConfig, gm, {}),
                err(gm.OnInitOK, gm, 1), err(gm.UnzipWithPath, gm, 1, 'out', true), err(function() gm.Progress = 'x' end),
                err(getmetatable(gm)['.getters'].webUrl, nil), gm:GetWebUrl()");
        // Argument numbers count self as #1, so the first real argument is #2.
        Assert.Equal(new object[] {
            "no overload for method takes 2 arguments (1 expected)",
            "no overload for method takes 2 arguments (3 expected)",
            "bad argument #2 (string expected, got table)",
            "bad argument #2 (boolean expected, got number)",
            "invalid arguments to method: LuaFramework.GameManager.UnzipWithPath",
            "bad argument #2 (number expected, got string)",
            "attempt to index webUrl on a nil value",
            url }, r);
    }
}
