/*
 * Static helpers for paths, logging, hashing, size text and calls into Lua. DataPath is the
 * writable persistent folder with a trailing slash and AppContentPath the StreamingAssets folder
 * as a URL; md5 hashes a string's UTF-8 bytes and md5file a file's bytes, both as lowercase hex.
 * The PostOssWeb methods only write to the log.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

namespace LuaFramework {
    public static class Util {
        public static string DataPath {
            get {
                return Application.persistentDataPath + "/";
            }
        }

        public static string AppContentPath() {
            return "file://" + Application.streamingAssetsPath + "/";
        }

        public static void Log(string str) {
            Debug.Log(str);
        }

        public static void LogError(string str) {
            Debug.LogError(str);
        }

        // Test log: written only when AppConst.TestLog is on.
        public static void TLogWarning(string str) {
            if (!AppConst.TestLog) {
                return;
            }
            Debug.LogWarning(str);
        }

        public static string md5(string source) {
            // Gives 32 lowercase hex characters; LuaManager uses it to name packaged files from a
            // path plus XORKey.
            return Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(source)));
        }

        public static string md5file(string file) {
            try {
                return Convert.ToHexStringLower(MD5.HashData(File.ReadAllBytes(file)));
            } catch (Exception) {
                return string.Empty;
            }
        }

        public static string ConverToSizeUnit(long size) {
            string[] units = { "B", "KB", "MB", "GB" };
            double value = size;
            int unit = 0;
            // Divides by 1024 until below 1024 or at GB: 1536 gives "1.50KB", 500 gives "500.00B",
            // and 1024 GB or more stays in GB.
            while (value >= 1024 && unit < units.Length - 1) {
                value /= 1024;
                unit++;
            }
            // The invariant culture keeps the decimal point a dot in every locale.
            return value.ToString("0.00", CultureInfo.InvariantCulture) + units[unit];
        }

        public static bool LoadBoolLocal(string key, bool defaultValue) {
            // Stored as 1 or 0; any stored int other than 1, such as 2, reads as false, and a
            // missing key gives defaultValue.
            return PlayerPrefs.GetInt(key, defaultValue ? 1 : 0) == 1;
        }

        public static void QuitGame() {
            Application.Quit();
        }

        // Reports to the operations server; here the report goes to the log.
        public static void PostOssWeb(string key, string[] values) {
            Debug.Log("PostOssWeb: " + key + " " + string.Join(" ", values));
        }

        public static void PostOssWeb_StartProgress(int progress) {
            Debug.Log("PostOssWeb_StartProgress: " + progress);
        }

        public static object[] CallMethod(string module, string func, params object[] args) {
            // The name passed on is module + "." + func, so ("A", "b") calls "A.b"; null when the
            // function is not found.
            return LuaHelper.GetLuaManager().CallFunction(module + "." + func, args);
        }

        public static void ClearMemory() {
            // Only runs the managed garbage collector.
            GC.Collect();
        }
    }
}
