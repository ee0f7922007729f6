/*
 * Builds a release from Lua scripts, optional bundles and a settings JSON. It zips each group,
 * writes a dependency manifest and a files.txt index of MD5 hashes and sizes, and copies
 * everything into Server/<version>. IsUncompress then chooses what StreamingAssets gets: one XORed
 * 7z of that tree, or every file XORed under a hashed name. Zip's fixed entry order and timestamp
 * keep the hashes stable between runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using LuaFramework;

public static class Packer {
    public static string Pack(string appDir, string luaDir, string settingsJson, IDictionary<string, IDictionary<string, byte[]>> bundles = null, IDictionary<string, string[]> dependencies = null) {
        JsonNode settings = JsonNode.Parse(settingsJson);
        // A missing ServerConfig node makes the second indexer run on null and throw.
        string version = (string)settings["ServerConfig"]["ResUpdateVersion"];
        bool compressed = (bool)settings["IsUncompress"];

        Dictionary<string, byte[]> luaFiles = new Dictionary<string, byte[]>();
        // Only the top folder is searched, and the keys are bare file names.
        foreach (string path in Directory.GetFiles(luaDir, "*.lua")) {
            luaFiles[Path.GetFileName(path)] = File.ReadAllBytes(path);
        }
        Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
        files["lua/lua.unity3d"] = Zip(luaFiles);
        // Lists the zipped names in ordinal order, e.g. two scripts give "Assets:\n- a.lua\n-
        // b.lua\n".
        files["lua/lua.unity3d.manifest"] = Encoding.UTF8.GetBytes("Assets:\n" + string.Concat(luaFiles.Keys.OrderBy(k => k, StringComparer.Ordinal).Select(k => "- " + k + "\n")));
        if (bundles != null) {
            foreach (var bundle in bundles) {
                // A bundle key equal to an earlier entry, such as lua/lua.unity3d, replaces that
                // entry.
                files[bundle.Key] = Zip(bundle.Value);
            }
        }
        StringBuilder manifest = new StringBuilder();
        foreach (string name in files.Keys.Where(k => !k.EndsWith(".manifest"))) {
            string[] deps;
            if (dependencies == null || !dependencies.TryGetValue(name, out deps))
                deps = new string[0];
            // Each line reads "name: dep dep"; a name with no listed dependencies gives just
            // "name:".
            manifest.Append(name + ":" + string.Concat(deps.Select(d => " " + d)) + "\n");
        }
        // Added after the loop, so the manifest never lists StreamingAssets itself.
        files["StreamingAssets"] = Zip(new Dictionary<string, byte[]> { { "AssetBundleManifest", Encoding.UTF8.GetBytes(manifest.ToString()) } });

        StringBuilder filesText = new StringBuilder();
        foreach (var file in files) {
            string md5 = Convert.ToHexString(MD5.HashData(file.Value)).ToLowerInvariant();
            // The MD5 appears on both sides of the byte length, e.g. name|hash|3|hash for a
            // three-byte file.
            filesText.Append(file.Key + "|" + md5 + "|" + file.Value.Length + "|" + md5 + "\n");
        }

        string contentDir = Path.Combine(appDir, "StreamingAssets");
        string serverDir = Path.Combine(appDir, "Server", version);
        foreach (string dir in new string[] { contentDir, serverDir }) {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "VersionCode.txt"), version);
        }
        File.WriteAllText(Path.Combine(serverDir, "files.txt"), filesText.ToString());
        File.WriteAllText(Path.Combine(appDir, "Server", "ServerConfig.json"), settings["ServerConfig"].ToJsonString());
        File.WriteAllText(Path.Combine(contentDir, "settings.json"), settingsJson);
        foreach (var file in files) {
            string serverFile = Path.Combine(serverDir, file.Key);
            // Keys with slashes, like lua/lua.unity3d, need their subfolder created first.
            Directory.CreateDirectory(Path.GetDirectoryName(serverFile));
            File.WriteAllBytes(serverFile, file.Value);
        }
        if (compressed) {
            // res1.data: a 7z of the server tree, XORed.
            string archive = Path.Combine(appDir, "res1.7z");
            // 7z's add command would merge into an existing archive, so any old one is removed
            // first.
            File.Delete(archive);
            // Running in serverDir with "." stores paths relative to the server tree.
            Process p = Process.Start(new ProcessStartInfo("7z", new[] { "a", "-t7z", archive, "." }) { WorkingDirectory = serverDir, RedirectStandardOutput = true });
            // Draining the redirected output before waiting keeps 7z from blocking on a full pipe.
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            File.WriteAllBytes(Path.Combine(contentDir, "res1.data"), Xor(File.ReadAllBytes(archive)));
            File.Delete(archive);
        } else {
            File.WriteAllText(Path.Combine(contentDir, "files.txt"), filesText.ToString());
            foreach (var file in files) {
                // Each file is written XORed under a name made by Util.md5 from its key joined
                // with AppConst.XORKey.
                File.WriteAllBytes(Path.Combine(contentDir, Util.md5(file.Key + AppConst.XORKey)), Xor(file.Value));
            }
        }
        return version;
    }

    /// <summary>
    /// Returns a copy in which each byte is XORed with the key entry at i modulo the key length, so
    /// index 5 with a key of length 4 uses entry 1; applying it twice restores the input.
    /// </summary>
    static byte[] Xor(byte[] source) {
        byte[] data = (byte[])source.Clone();
        for (int i = 0; i < data.Length; i++) {
            data[i] = (byte)(data[i] ^ AppConst.XORKey[i % AppConst.XORKey.Length]);
        }
        return data;
    }

    /// <summary>
    /// Sorted names and a fixed timestamp make identical input yield identical bytes and MD5. The
    /// stream stays open, so ToArray can read it after disposing the archive writes the central
    /// directory.
    /// </summary>
    static byte[] Zip(IDictionary<string, byte[]> assets) {
        MemoryStream stream = new MemoryStream();
        using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true)) {
            foreach (string name in assets.Keys.OrderBy(k => k, StringComparer.Ordinal)) {
                ZipArchiveEntry entry = zip.CreateEntry(name);
                entry.LastWriteTime = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);
                using (Stream s = entry.Open()) {
                    s.Write(assets[name], 0, assets[name].Length);
                }
            }
        }
        return stream.ToArray();
    }
}
