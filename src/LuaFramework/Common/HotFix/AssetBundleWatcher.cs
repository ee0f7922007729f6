/*
 * Logs file changes under a subfolder of Util.DataPath through a FileSystemWatcher that also
 * covers nested folders. Start can be called again, because it first stops any watcher it holds,
 * and Stop disposes the watcher and drops it.
 */
using System.IO;
using UnityEngine;

namespace LuaFramework.Common.HotFix {
    // Watches a folder in DataPath and writes each change there to the log.
    public class AssetBundleWatcher {
        private string subFolder;
        private FileSystemWatcher watcher;

        public AssetBundleWatcher(string subFolder) {
            this.subFolder = subFolder;
        }

        public void Start() {
            Stop();
            // DataPath already ends in "/", so subFolder is appended directly; the folder is
            // created first because FileSystemWatcher rejects a path that does not exist.
            string path = Util.DataPath + subFolder;
            Directory.CreateDirectory(path);
            watcher = new FileSystemWatcher(path);
            watcher.IncludeSubdirectories = true;
            watcher.Created += OnChanged;
            watcher.Changed += OnChanged;
            watcher.Deleted += OnChanged;
            watcher.Renamed += OnChanged;
            watcher.EnableRaisingEvents = true;
            Debug.Log("AssetBundleWatcher start: " + path);
        }

        public void Stop() {
            if (watcher == null) {
                return;
            }
            watcher.Dispose();
            watcher = null;
        }

        /// <summary>
        /// Raised on a thread-pool thread, not Unity's main thread; it only logs.
        /// </summary>
        void OnChanged(object sender, FileSystemEventArgs e) {
            Debug.Log("AssetBundleWatcher " + e.ChangeType + ": " + e.FullPath);
        }
    }
}
