// Stand-in for the Unity engine: asset bundles as zip archives with one entry per asset, TextAsset and AssetBundleManifest.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        Dictionary<string, byte[]> entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
                return null;
            return Open(File.ReadAllBytes(path), Path.GetFileName(path));
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            // Loads at once and leaves doneAfterStep at -1, so isDone is already true, where Unity
            // loads in the background over later frames.
            return new AssetBundleCreateRequest { assetBundle = LoadFromFile(path) };
        }

        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary)
        {
            return new AssetBundleCreateRequest { assetBundle = Open(binary, string.Empty) };
        }

        // Null when the data is not a zip archive.
        static AssetBundle Open(byte[] binary, string name)
        {
            try {
                AssetBundle bundle = new AssetBundle { name = name };
                using (ZipArchive zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read)) {
                    foreach (ZipArchiveEntry entry in zip.Entries) {
                        using (Stream stream = entry.Open()) {
                            MemoryStream buffer = new MemoryStream();
                            stream.CopyTo(buffer);
                            bundle.entries[entry.FullName] = buffer.ToArray();
                        }
                    }
                }
                return bundle;
            } catch (InvalidDataException) {
                return null;
            }
        }

        public Object LoadAsset(string name, Type type)
        {
            byte[] data;
            if (!entries.TryGetValue(name, out data))
                return null;
            Object asset;
            // Only TextAsset and the manifest get the entry's bytes; other types come back empty,
            // where Unity deserializes the stored asset.
            if (type == typeof(TextAsset))
                asset = new TextAsset(data);
            else if (type == typeof(AssetBundleManifest))
                asset = new AssetBundleManifest(Encoding.UTF8.GetString(data));
            else if (type == typeof(GameObject))
                asset = new GameObject(name, false);
            else
                asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            return new AssetBundleRequest { asset = LoadAsset(name, type) };
        }

        /// <summary>
        /// The argument is ignored and assets already returned stay usable, where Unity destroys
        /// them when it is true.
        /// </summary>
        public void Unload(bool unloadAllLoadedObjects) { entries.Clear(); }
    }

    public class TextAsset : Object
    {
        internal TextAsset(byte[] bytes) { this.bytes = bytes; }

        public byte[] bytes { get; }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
    }

    // Read from the text "bundle: dep1 dep2", one line a bundle.
    public class AssetBundleManifest : Object
    {
        readonly Dictionary<string, string[]> dependencies = new Dictionary<string, string[]>();

        internal AssetBundleManifest(string text)
        {
            foreach (string line in text.Split('\n')) {
                string[] parts = line.Split(':', 2);
                string bundle = parts[0].Trim();
                if (bundle.Length == 0)
                    continue;
                dependencies[bundle] = parts.Length > 1 ? parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries) : Array.Empty<string>();
            }
        }

        public string[] GetAllAssetBundles() { return dependencies.Keys.ToArray(); }

        public string[] GetDirectDependencies(string assetBundleName)
        {
            string[] result;
            return dependencies.TryGetValue(assetBundleName, out result) ? (string[])result.Clone() : Array.Empty<string>();
        }
    }
}
