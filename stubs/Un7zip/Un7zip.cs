// Stand-in for the native 7z extraction plugin (Un7zip): extracts with SharpCompress.
using System;
using System.IO;
using SharpCompress.Archives.SevenZip;
using SharpCompress.Common;
using SharpCompress.Compressors.Xz;
using SharpCompress.Readers;

public static class Un7zip {
    // Error codes as the LZMA SDK's SZ_ERROR_DATA, SZ_ERROR_CRC and SZ_ERROR_NO_ARCHIVE.
    const int ErrorData = 1;
    const int ErrorCrc = 3;
    const int ErrorNoArchive = 17;

    // Extracts every file of the archive under toDir keeping its path: totalFiles[0] is set to
    // the file count first, progress[0] counts the files written. Returns 0 on success.
    public static int doExtract7z(string archive, string toDir, int[] progress, int[] totalFiles) {
        if (!File.Exists(archive) || !SevenZipArchive.IsSevenZipFile(archive)) {
            return ErrorNoArchive;
        }
        try {
            using (SevenZipArchive zip = SevenZipArchive.Open(archive, new ReaderOptions())) {
                int count = 0;
                foreach (SevenZipArchiveEntry entry in zip.Entries) {
                    if (!entry.IsDirectory) {
                        count++;
                    }
                }
                totalFiles[0] = count;
                Directory.CreateDirectory(toDir);
                ExtractionOptions options = new ExtractionOptions { ExtractFullPath = true, Overwrite = true };
                using (IReader reader = zip.ExtractAllEntries()) {
                    while (reader.MoveToNextEntry()) {
                        if (reader.Entry.IsDirectory) {
                            continue;
                        }
                        reader.WriteEntryToDirectory(toDir, options);
                        // SharpCompress does not check the CRC of 7z entries: the written file is checked.
                        byte[] written = File.ReadAllBytes(Path.Combine(toDir, reader.Entry.Key));
                        if (Crc32.Compute(written) != (uint)reader.Entry.Crc) {
                            return ErrorCrc;
                        }
                        progress[0]++;
                    }
                }
            }
            return 0;
        } catch (Exception) {
            return ErrorData;
        }
    }
}
