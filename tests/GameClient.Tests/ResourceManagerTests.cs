/*
 * Exercises ResourceManager's bundle loading end to end. StartWithBundles packs a small dependency
 * graph and boots the player. Each test then starts loads from C# or with Lua callbacks and pumps
 * Engine.RunUntil until results arrive. LuaKeeper and Kept work as a pair: the first makes a Lua
 * function that stores its arguments in a global table, and the second reads an entry back, so
 * Lua-side callbacks can be checked from C#. Loaded exposes the manager's live bundle table, so
 * tests can watch reference counts rise on loads and fall on unloads.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

public class ResourceManagerTests {
    /// <summary>
    /// Every packed asset shares this one-byte payload; the tests look only at asset names and
    /// types.
    /// </summary>
    static byte[] B = { 1 };

    // Packs ui/main and ui/icons (both on common/shared, which is on common/base), ui/shop and ui/bag
    // (both on common/missing, which is not packed) and scenes/login, then runs the start.
    static string StartWithBundles() {
        string app = TestApp.NewDir();
        TestApp.Pack(app, null, new Dictionary<string, IDictionary<string, byte[]>> {
            { "ui/main.unity3d", new Dictionary<string, byte[]> { { "Panel", B }, { "Button", B } } },
            { "ui/icons.unity3d", new Dictionary<string, byte[]> { { "Icon", B } } },
            { "common/shared.unity3d", new Dictionary<string, byte[]> { { "Font", B } } },
            { "common/base.unity3d", new Dictionary<string, byte[]> { { "Style", B } } },
            { "ui/shop.unity3d", new Dictionary<string, byte[]> { { "Shop", B } } },
            { "ui/bag.unity3d", new Dictionary<string, byte[]> { { "Bag", B } } },
            { "scenes/login.unity3d", new Dictionary<string, byte[]> { { "Login", B } } },
        }, new Dictionary<string, string[]> {
            { "ui/main.unity3d", new[] { "common/shared.unity3d" } },
            { "ui/icons.unity3d", new[] { "common/shared.unity3d" } },
            { "common/shared.unity3d", new[] { "common/base.unity3d" } },
            { "ui/shop.unity3d", new[] { "common/missing.unity3d" } },
            { "ui/bag.unity3d", new[] { "common/missing.unity3d" } },
        });
        TestApp.Start(app);
        // Fails at once if Game.OnInitOK isn't reached, so no load runs against a half-started
        // player.
        Assert.True(TestApp.RunUntilInitOK());
        return app;
    }

    static LuaFunction LuaKeeper(string global) {
        LuaState lua = LuaHelper.GetLuaManager().lua;
        // Defines a global keep_<name> that packs all its arguments into a table stored as global
        // <name>. For example, LuaKeeper("main") later called with one array leaves main =
        // {array}.
        lua.DoString("function keep_" + global + "(...) " + global + " = {...} end");
        return lua.GetFunction("keep_" + global);
    }

    static object Kept(string global, int index = 1) {
        // Lua's and-operator yields nil while the global is unset, so the result stays null until
        // the callback has run. The index picks which argument, counted from 1.
        return LuaHelper.GetLuaManager().lua.DoString("return " + global + " and " + global + "[" + index + "]")[0];
    }

    static Dictionary<string, AssetBundleInfo> Loaded() {
        return LuaHelper.GetResManager().m_LoadedAssetBundles;
    }

    [Fact]
    public void LoadsFromCSharpAndLuaWithTheSharedDependencyThenUnloadsStepByStep() {
        string app = StartWithBundles();
        ResourceManager rm = LuaHelper.GetResManager();
        UnityEngine.Object[] fromCs = null, font = null, style = null;
        LuaFunction onMain = LuaKeeper("main"), onIcons = LuaKeeper("icons");
        // The missing asset Nope keeps its slot: the result follows the requested order, with null
        // where nothing matched.
        rm.LoadPrefab("main", new[] { "Button", "Nope", "Panel" }, objs => fromCs = objs);
        rm.LoadPrefab("Main", new[] { "Panel" }, onMain); // joins the load under way
        rm.LoadPrefab("shared", new[] { "Font" }, objs => font = objs); // joins shared's load for main
        rm.LoadSpritesAsync("icons/Icon.png", "", onIcons); // waits for shared's load
        Assert.True(Engine.RunUntil(() => Kept("main") != null && Kept("icons") != null && font != null, 5));
        Assert.Equal(new[] { "Button", null, "Panel" }, fromCs.Select(o => o?.name));
        Assert.Equal("Panel", Assert.IsType<GameObject>(Assert.Single((UnityEngine.Object[])Kept("main"))).name);
        // After the load has called it, the Lua callback can't be invoked again from C#: a second
        // Call raises LuaException.
        Assert.Throws<LuaException>(() => onMain.Call());
        Assert.IsType<Sprite>(((UnityEngine.Object[])Kept("icons"))[0]);
        // main counts 2 for its two LoadPrefab calls. shared counts 3: once as main's dependency,
        // once as icons' dependency and once for its direct load.
        Assert.Equal(2, Loaded()["ui/main.unity3d"].m_ReferencedCount);
        Assert.Equal(3, Loaded()["common/shared.unity3d"].m_ReferencedCount);
        // Read from StreamingAssets: the first run copies only the Lua bundle.
        Assert.False(File.Exists(TestApp.DataPath(app, "ui/main.unity3d")));

        rm.LoadPrefab("base", new[] { "Style" }, objs => style = objs);
        Assert.True(Engine.RunUntil(() => style != null, 5));
        // base was already held once as shared's dependency, and the direct load takes it to 2.
        Assert.Equal(2, Loaded()["common/base.unity3d"].m_ReferencedCount);

        // The first unload only lowers main's count, and shared stays at 3. The second removes
        // main and only then releases main's hold on shared.
        rm.UnloadAssetBundle("main");
        Assert.Equal(1, Loaded()["ui/main.unity3d"].m_ReferencedCount);
        Assert.Equal(3, Loaded()["common/shared.unity3d"].m_ReferencedCount);
        rm.UnloadAssetBundle("main");
        Assert.False(Loaded().ContainsKey("ui/main.unity3d"));
        Assert.Equal(2, Loaded()["common/shared.unity3d"].m_ReferencedCount);
        // Forcing shared out ignores its remaining count, and base goes with it, leaving icons as
        // the only loaded bundle.
        rm.UnloadAssetBundleForcely("shared");
        Assert.Equal(new[] { "ui/icons.unity3d" }, Loaded().Keys);

        // A dependency that fails to load leaves no pending entry that the next bundle on it waits for.
        rm.LoadPrefab("shop", new[] { "Shop" }, objs => { });
        // Completion is detected from the log line each load writes, first for ui/shop and then
        // for ui/bag.
        Assert.True(Engine.RunUntil(() => TestApp.Logged("OnLoadAsset--->>>ui/shop.unity3d"), 5));
        rm.LoadPrefab("bag", new[] { "Bag" }, objs => { });
        Assert.True(Engine.RunUntil(() => TestApp.Logged("OnLoadAsset--->>>ui/bag.unity3d"), 5));
        rm.UnloadAllAssetBundles();
        Assert.Empty(Loaded());
        // The private manifest field is read by reflection; UnloadAllAssetBundles leaves it null
        // as well as emptying the table.
        Assert.Null(typeof(ResourceManager).GetField("m_AssetBundleManifestInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(rm));

        // Record.Exception absorbs whatever the call throws for a name the packer never produced;
        // only the logged path error is checked.
        Record.Exception(() => rm.LoadPrefab("absent", new[] { "X" }, objs => { }));
        Assert.True(TestApp.Logged("GetRealAssetPath Error:>>absent.unity3d"));
    }

    [Fact]
    public void LoadLevelAddCallsLuaWithItsTableAndRootThenUnloadsTheSceneBundle() {
        StartWithBundles();
        LuaState lua = LuaHelper.GetLuaManager().lua;
        lua.DoString("sceneSelf = {}");
        // Created before the load, because the callback's second argument must be this very
        // object.
        GameObject root = new GameObject("Root");
        // sceneSelf goes in as a LuaTable and comes back to Lua as the first callback argument,
        // where it is compared by identity.
        LuaHelper.GetResManager().LoadLevelAdd("Login", lua.GetTable("sceneSelf"), LuaKeeper("level"));
        Assert.True(Engine.RunUntil(() => Kept("level") != null));
        Assert.True((bool)lua.DoString("return level[1] == sceneSelf")[0]);
        Assert.Same(root, Kept("level", 2));
        // The scene bundle is no longer in the loaded table once the level has been added.
        Assert.False(Loaded().ContainsKey("scenes/login.unity3d"));
    }

    [Fact]
    public void UrlDownloadsGiveLuaACentredSpriteAndTheJsonText() {
        StartWithBundles();
        string dir = TestApp.NewDir();
        // A 33-byte file: the header bytes below are copied to the front and the rest stay zero.
        byte[] png = new byte[33];
        new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R', 0, 0, 0, 40, 0, 0, 0, 30 }.CopyTo(png, 0);
        File.WriteAllBytes(Path.Combine(dir, "face.png"), png);
        File.WriteAllText(Path.Combine(dir, "data.json"), "{\"a\":1}");
        using (FileServer server = new FileServer(dir)) {
            ResourceManager rm = LuaHelper.GetResManager();
            // Both requests go to the local FileServer; the sprite call takes a full URL, while
            // the JSON call takes a base URL and a file name.
            rm.URLDownloadSprite(server.Url + "face.png", LuaKeeper("sprite"));
            rm.GetUrlJsonData(server.Url, "data.json", LuaKeeper("json"));
            // The wait sits inside the using block because disposing the server stops it
            // answering.
            Assert.True(Engine.RunUntil(() => Kept("sprite") != null && Kept("json") != null));
        }
        Sprite sprite = Assert.IsType<Sprite>(Kept("sprite"));
        // The sprite covers the whole image from the origin, and its pivot is normalised to the
        // centre.
        Assert.Equal((0f, 0f, 40f, 30f), (sprite.rect.x, sprite.rect.y, sprite.rect.width, sprite.rect.height));
        Assert.Equal((0.5f, 0.5f), (sprite.pivot.x, sprite.pivot.y));
        Assert.Equal("{\"a\":1}", Kept("json"));
    }
}
