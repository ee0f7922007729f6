/*
 * A shared harness for the tests. It locates the repository, packs the sample Lua and settings
 * into a fresh temporary app folder, starts the player on it, and pumps the engine until Lua's
 * Game.OnInitOK or a tooltip shows. FileServer serves a folder over HTTP on a background thread
 * for download tests. Engine, ProjectManager.Instance and UpdateView.Instance are process-wide, so
 * parallel test runs are turned off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json.Nodes;
using System.Threading;
using LuaFramework;
using LuaInterface;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Packs the sample into a temporary app folder and runs the player on it, as the start does.
public static class TestApp {
    public static readonly string RepoDir = FindRepo();

    static string FindRepo() {
        // Walks up from the test binary's folder until it finds GameClient.csproj. If none is on
        // the path, GetDirectoryName ends at null and Path.Combine throws.
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "GameClient.csproj")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }

    public static JsonObject Settings() {
        return JsonNode.Parse(File.ReadAllText(Path.Combine(RepoDir, "src/StreamingAssets/settings.json"))).AsObject();
    }

    public static string NewDir() {
        // A new GUID per call keeps test folders apart; nothing here deletes them.
        string dir = Path.Combine(Path.GetTempPath(), "gameclient-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    public static string Pack(string appDir, JsonObject settings = null, IDictionary<string, IDictionary<string, byte[]>> bundles = null, IDictionary<string, string[]> dependencies = null) {
        // Without settings, the repository's settings.json is used; the return value comes
        // straight from Packer.Pack.
        return Packer.Pack(appDir, Path.Combine(RepoDir, "src/Lua"), (settings ?? Settings()).ToJsonString(), bundles, dependencies);
    }

    public static ProjectManager Start(string appDir) {
        // Reset to reachable on every start, so a NotReachable set by an earlier test doesn't
        // carry over.
        Engine.Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        Player.Start(appDir);
        return ProjectManager.Instance;
    }

    // Packs the sample into a new app folder and runs it until Game.OnInitOK; gives LuaManager's Lua state.
    public static LuaState StartSample() {
        string app = NewDir();
        Pack(app);
        Start(app);
        Assert.True(RunUntilInitOK());
        return LuaHelper.GetLuaManager().lua;
    }

    public static string DataPath(string appDir, string file) {
        return Path.Combine(appDir, "PersistentData", file);
    }

    // Game.OnInitOK has run when Game.flags holds what it received.
    public static bool InitOK() {
        LuaManager luaManager = LuaHelper.GetLuaManager();
        // The is-true check treats nil or a non-boolean as not ready, and the Lua expression also
        // guards against Game being undefined.
        return luaManager != null && luaManager.lua.DoString("return Game ~= nil and Game.flags.isHotfix ~= nil")[0] is true;
    }

    public static bool RunUntilInitOK(double timeoutSeconds = 30) {
        return Engine.RunUntil(InitOK, timeoutSeconds);
    }

    // Runs until a tooltip shows; title and button are language string ids.
    public static void AssertTooltip(int title, string content, int button) {
        // Fails after 30 seconds without a tooltip.
        Assert.True(Engine.RunUntil(() => UpdateView.Instance.TooltipShown, 30));
        ProjectManager pm = ProjectManager.Instance;
        Assert.Equal(pm.GetLanguageString(title), UpdateView.Instance.TooltipTitle);
        Assert.Equal(content, UpdateView.Instance.TooltipContent);
        Assert.Equal(pm.GetLanguageString(button), UpdateView.Instance.TooltipButton);
    }

    public static bool Logged(string part) {
        // Locks the shared log list while searching it.
        lock (Engine.Logs)
            return Engine.Logs.Exists(line => line.Contains(part));
    }
}

// Serves a folder over HTTP on 127.0.0.1, as the update server does.
public sealed class FileServer : IDisposable {
    readonly HttpListener listener;
    readonly string root;
    public readonly string Url;
    public readonly List<string> Requests = new List<string>();

    public FileServer(string root) {
        this.root = root;
        // Tries ports upward from 18000 plus the process id modulo 1000 until one starts; pid 4321
        // tries 18321 first. A failed Start only moves on to the next port.
        for (int port = 18000 + Environment.ProcessId % 1000; ; port++) {
            Url = "http://127.0.0.1:" + port + "/";
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            try {
                listener.Start();
                break;
            } catch (HttpListenerException) {
            }
        }
        // A background thread, so a running server never blocks process exit.
        new Thread(Serve) { IsBackground = true }.Start();
    }

    void Serve() {
        while (listener.IsListening) {
            HttpListenerContext context;
            try {
                // GetContext throws once Dispose closes the listener, which ends this thread.
                context = listener.GetContext();
            } catch (Exception) {
                return;
            }
            // The URL path, unescaped, is read relative to root.
            string path = Path.Combine(root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/')));
            // Requests is locked because this thread writes it while the test thread may read it.
            lock (Requests)
                Requests.Add(context.Request.Url.AbsolutePath);
            if (File.Exists(path)) {
                byte[] data = File.ReadAllBytes(path);
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
            } else {
                // Missing files get a 404 with no body.
                context.Response.StatusCode = 404;
            }
            context.Response.Close();
        }
    }

    public void Dispose() {
        listener.Close();
    }
}
