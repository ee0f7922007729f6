/*
 * Static file helpers that mostly turn a missing path into a harmless result instead of an
 * exception: reading gives an empty string, deleting does nothing and a size comes back as 0. All
 * writing goes through writeBytesToFile, which WriteAllText reuses with overwrite on and the
 * text's UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LuaFramework.Common {
    public static class FileTool {
        public static string readAllText(string path) {
            if (!File.Exists(path)) {
                return string.Empty;
            }
            return File.ReadAllText(path);
        }

        public static void createDirectory(string path) {
            Directory.CreateDirectory(path);
        }

        // Writes the bytes, creating the folder; an existing file is replaced only when isOverwrite.
        public static bool writeBytesToFile(string path, byte[] bytes, bool isOverwrite) {
            // Any I/O or access error, such as an invalid path or a locked file, comes back as
            // false instead of being thrown.
            try {
                if (!isOverwrite && File.Exists(path)) {
                    return false;
                }
                // GetDirectoryName is empty for a bare name like "a.txt", so no folder is created
                // and the file goes to the working folder.
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir)) {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllBytes(path, bytes);
                return true;
            } catch (Exception) {
                return false;
            }
        }

        public static void deleteFile(string path) {
            if (File.Exists(path)) {
                File.Delete(path);
            }
        }

        public static void deleteFile(List<string> paths) {
            foreach (string path in paths) {
                deleteFile(path);
            }
        }

        public static void deleteDirectory(string path) {
            if (Directory.Exists(path)) {
                // Recursive: the folder and everything under it are removed.
                Directory.Delete(path, true);
            }
        }

        public static bool isExistFile(string path) {
            return File.Exists(path);
        }

        public static bool WriteAllText(string path, string text) {
            return writeBytesToFile(path, Encoding.UTF8.GetBytes(text), true);
        }

        public static long getFileSize(string path) {
            FileInfo info = new FileInfo(path);
            // A missing file gives 0, the same as an empty one.
            return info.Exists ? info.Length : 0;
        }
    }
}
