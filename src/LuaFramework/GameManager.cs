/*
 * Runs the startup resource pipeline: it prepares local game data, compares it with a server
 * version, downloads changed files and then hands control to the Lua side. Awake sets up the URLs,
 * the folder watcher and one shared web client. CheckExtractResource starts a chain of coroutines,
 * each of which starts the next: CheckGameVersion, CheckPreLuaName, CheckEnvironment,
 * MatchWebVersion, CompareAndGetNewerVersion, OnCheckUpdate, DoStartDownLoadFiles,
 * OnResourceInited, OnInitialize and OnInitOK. First-run extraction goes through CopyFile and
 * UnzipWithPath instead, then rejoins at MatchWebVersion. Steps report results through shared
 * fields rather than return values: resultCopyFile, resultUnZip, downloadEventArgs and the
 * needDownloadFiles queue.
 */
using System;
using System.IO;
using System.Diagnostics;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using LuaFramework;
using System.Threading;
using Debug = UnityEngine.Debug;
using LuaFramework.Common.HotFix;
using System.Reflection;
using UnityEngine.UI;
using System.Net;
using RenleTroEng;
using LuaFramework.Common;
using LitJson;

namespace LuaFramework {
    /// <summary>
    /// Most methods run as coroutines on this component. A step that fails shows a dialog, and
    /// often quits, instead of throwing.
    /// </summary>
    public class GameManager : Manager {
        /// <summary>
        /// One sample of cumulative downloaded bytes at a point in real time. Update keeps a
        /// five-second window of these samples to work out the download speed.
        /// </summary>
        protected struct DownLoadStep {
            public float Time;
            public long DownLoadSize;

            public DownLoadStep(float Time, long DownLoadSize) {
                this.Time = Time;
                this.DownLoadSize = DownLoadSize;
            }
        }

        /// <summary>
        /// Per-file download state, keyed by full local path in needDownloadFiles. ErrNum counts
        /// failed attempts and chooses between the primary and backup URL. Md5MatchCount makes sure
        /// an MD5 mismatch forces at most one re-download.
        /// </summary>
        protected class DownLoadInfo {
            public string Url;
            public string Url_bak;
            public string Url_Ip;
            public string FileName;
            public long BytesReceived;
            public long MaxBytesReceived;
            public int ErrNum;
            public GameManager.ResourceData RData;
            public int Md5MatchCount;

            public DownLoadInfo(string url, string url_bak, string ipUrl, string fileName, GameManager.ResourceData rData) {
                this.Url = url;
                this.Url_bak = url_bak;
                this.Url_Ip = ipUrl;
                this.FileName = fileName;
                this.RData = rData;
            }
        }
        /// <summary>
        /// Forwards to ProjectManager's list, so callers work on that same list instance.
        /// </summary>
        public List<JSONNode> m_ServerInfoList
        {
            get
            {
                return ProjectManager.Instance.m_ServerInfoList;
            }
        }
        /// <summary>
        /// Draws a suffix from 0 to 9 and returns the class name only if FindType can resolve it,
        /// otherwise null. Seeding from a new Guid hash gives each call its own seed even when
        /// calls land in the same clock tick.
        /// </summary>
        private string GetClassName() {
            System.Random ran = new System.Random(Guid.NewGuid().GetHashCode());
            int RandKey = ran.Next(0, 10);
            System.Type t = FindType("CallAllCodeManager" + RandKey.ToString());
            if (t != null)
            {
                return "CallAllCodeManager" + RandKey.ToString();

            }
            return null;
        }

        /// <summary>
        /// Draws a suffix from 0 to 19 and looks up a public method with that name on the named
        /// type. The result is null when the type cannot be found, and GetMethod also returns null
        /// when no such public method exists.
        /// </summary>
        private System.Reflection.MethodInfo GetMethodInfo(string classname)
        {
            System.Random ran = new System.Random(Guid.NewGuid().GetHashCode());
            int RandKey = ran.Next(0, 20);
            System.Type t = FindType(classname);
            if (t == null)
            {
                return null;
            }
            System.Reflection.MethodInfo mInfo = t.GetMethod("CallAllGarbageCode" + RandKey.ToString());
            return mInfo;
        }
        /// <summary>
        /// The loop runs with i from 1 to 9, so it makes nine calls.
        /// </summary>
        public void RandomCallGarbageCode()
        {
            for (int i = 1; i < 10; i ++)
            {
                CallGarbageCode();
            }

        }
        public void CallGarbageCode() {

        }
        /// <summary>
        /// Tries an exact full-name match in every loaded assembly first. Only if none matches does
        /// it scan every type for a simple-name match, which is much slower.
        /// </summary>
        private System.Type FindType(string typeName)
        {
            System.Type type = null;
            System.Reflection.Assembly[] AssList = AppDomain.CurrentDomain.GetAssemblies();
            int count = AssList.Length;
            for (int i = 0; i < count; ++i)
            {
                type = AssList[i].GetType(typeName);
                if (type != null)
                    return type;
            }
            for (int i = 0; i < count; ++i)
            {
                var types = AssList[i].GetTypes();
                var length = types.Length;
                for (int j = 0; j < length; ++j)
                {
                    if (types[j].Name.Equals(typeName))
                    {
                        return types[j];
                    }
                }
            }

            // Reaching this point means neither pass matched, so type is still null.
            return type;
        }

        /// <summary>
        /// Sum of manifest sizes for every file that OnCheckUpdate queued. It is the denominator of
        /// the progress bar in Update.
        /// </summary>
        private long downLoadTotalSize;
        /// <summary>
        /// Bytes of files whose download has passed verification; OnThreadCompleted adds to it.
        /// </summary>
        private long currentDownLoadSize;
        /// <summary>
        /// Turns on the speed and size display in Update. OnStartDownLoadFiles sets it, and
        /// OnResourceInited or the DLL-restart path clears it. It is distinct from isDownloading
        /// below.
        /// </summary>
        private bool isDownLoading;

        private List<GameManager.DownLoadStep> downloadStep = new List<GameManager.DownLoadStep>();
        /// <summary>
        /// Files queued or in flight. An entry is removed only after its download passes
        /// verification, and the entry count is what throttles concurrency and ends the wait in
        /// DoStartDownLoadFiles.
        /// </summary>
        private Dictionary<string, GameManager.DownLoadInfo> needDownloadFiles = new Dictionary<string, GameManager.DownLoadInfo>();

        public bool isDebug;
        public int Progress;
        /// <summary>
        /// Created in Awake for "scenes/" but started only when the server config IsOpenFileWatch
        /// is "1".
        /// </summary>
        AssetBundleWatcher watcher = null;

        /// <summary>
        /// Base URLs are joined to file names by plain concatenation, with no separator added.
        /// </summary>
        public string webUrl = string.Empty;
        public string ipUrl = string.Empty;
        public string webUrl_Bak = string.Empty;
        /// <summary>
        /// Remote resource version read from ResUpdateVersion. An empty value or "0" means there is
        /// nothing to update, and OnResourceInited then skips writing VersionCode.txt.
        /// </summary>
        string webVersion = string.Empty;
        public string GameVersion = string.Empty;
        /// <summary>
        /// Text fetched from the PreLuaName file. OnInitOK hands it to Lua once and then clears it.
        /// </summary>
        public string CallLuaString = string.Empty;

        /// <summary>
        /// A single client serves every DownloadData call. Each attempt cancels whatever request is
        /// still pending on it.
        /// </summary>
        private WebDownload downloadClient;
        /// <summary>
        /// The event handlers write these three fields and the DownloadData coroutine polls them
        /// every frame.
        /// </summary>
        private DownloadDataCompletedEventArgs downloadEventArgs;
        private long bytesReceived;
        private float progressPercentage;

        /// <summary>
        /// False only when the server config NoMatchMd5 is "1"; DoStartDownLoadFiles sets it.
        /// </summary>
        public bool isMatchMd5 = true;
        JSONNode[] m_ServerConfig = new JSONNode[4];
        /// <summary>
        /// True while a request on downloadClient is pending. The completion handler clears it, and
        /// that ends the polling loop in DownloadData.
        /// </summary>
        private bool isDownloading = true;
        /// <summary>
        /// Records which file names the updater has downloaded. Whether the file exists also
        /// changes what GetLocalBadFiles checks and whether RecordUpdateFile writes anything.
        /// </summary>
        private string updateFilesFileName = "update_files.txt";
        /// <summary>
        /// Entries of the local files.txt that are missing or empty on disk. Any entry here forces
        /// an update pass and a re-download of that file.
        /// </summary>
        private HashSet<string> badFiles = new HashSet<string>();
        /// <summary>
        /// DownloadData depends on the client and its handlers wired up here, and the URLs read
        /// here are used by every later download step.
        /// </summary>
        void Awake() {

            string tConsoleContent = "Title:当前系统基础信息：\n" +
                 "设备模型：" + SystemInfo.deviceModel + "\n" +
                 "设备名称：" + SystemInfo.deviceName + "\n" +
                 "设备类型：" + SystemInfo.deviceType + "\n" +
                 "设备唯一标识符：" + SystemInfo.deviceUniqueIdentifier + "\n" +
                 "显卡标识符：" + SystemInfo.graphicsDeviceID + "\n" +
                 "显卡设备名称：" + SystemInfo.graphicsDeviceName + "\n" +
                 "显卡厂商：" + SystemInfo.graphicsDeviceVendor + "\n" +
                 "显卡厂商ID:" + SystemInfo.graphicsDeviceVendorID + "\n" +
                 "显卡支持版本:" + SystemInfo.graphicsDeviceVersion + "\n" +
                 "显存（M）：" + SystemInfo.graphicsMemorySize + "\n" +
                 "显卡支持Shader层级：" + SystemInfo.graphicsShaderLevel + "\n" +
                 "支持最大图片尺寸：" + SystemInfo.maxTextureSize + "\n" +
                 "npotSupport：" + SystemInfo.npotSupport + "\n" +
                 "操作系统：" + SystemInfo.operatingSystem + "\n" +
                 "CPU处理核数：" + SystemInfo.processorCount + "\n" +
                 "CPU类型：" + SystemInfo.processorType + "\n" +
                 "supportedRenderTargetCount：" + SystemInfo.supportedRenderTargetCount + "\n" +
                 "supports3DTextures：" + SystemInfo.supports3DTextures + "\n" +
                 "supportsAccelerometer：" + SystemInfo.supportsAccelerometer + "\n" +
                 "supportsComputeShaders：" + SystemInfo.supportsComputeShaders + "\n" +
                 "supportsGyroscope：" + SystemInfo.supportsGyroscope + "\n" +
                 "supportsImageEffects：" + SystemInfo.supportsImageEffects + "\n" +
                 "supportsInstancing：" + SystemInfo.supportsInstancing + "\n" +
                 "supportsLocationService：" + SystemInfo.supportsLocationService + "\n" +
                 "supportsRenderToCubemap：" + SystemInfo.supportsRenderToCubemap + "\n" +
                 "supportsShadows：" + SystemInfo.supportsShadows + "\n" +
                 "supportsSparseTextures：" + SystemInfo.supportsSparseTextures + "\n" +
                 "supportsVibration：" + SystemInfo.supportsVibration + "\n" +
                 "processorFrequency：" + SystemInfo.processorFrequency + "\n" +
                 "内存大小：" + SystemInfo.systemMemorySize;
            // Reports progress stage 10; each later step reports a higher stage number.
            Util.PostOssWeb_StartProgress(10);
            RandomCallGarbageCode();
            Util.Log(tConsoleContent);
            Util.Log("AppVersion:" + Application.version);
            Util.Log("Identifier:" + Application.identifier);
            Application.backgroundLoadingPriority = UnityEngine.ThreadPriority.High;
            // Restores the debug flag from local storage, with false as the default.
            isDebug = Util.LoadBoolLocal("isDebug", false);
            webUrl = ProjectManager.Instance.GetWebUrl();
            ipUrl = ProjectManager.Instance.GetIpUrl();

            watcher = new AssetBundleWatcher("scenes/");

            downloadClient = new WebDownload();
            // The handlers only copy event data into fields, so all decisions stay inside the
            // DownloadData coroutine.
            downloadClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(downloadClient_DownloadProgressChanged);
            downloadClient.DownloadDataCompleted += new DownloadDataCompletedEventHandler(downloadClient_DownloadDataCompleted);


        }


        /// <summary>
        /// Does nothing when watcher is null.
        /// </summary>
        public void StopAssetBundlesWatch() {
            if (watcher == null)
                return;
            watcher.Stop();
        }

        /// <summary>
        /// Runs its work on every tenth frame while downloading. Example with samples (t=10s,
        /// 1,000,000 bytes) and (t=12s, 2,000,000) and a current sample (t=16s, 4,000,000): the
        /// t=10 sample is 6s old and is dropped, the t=12 sample is 4s old and stops the loop, so
        /// speed = (4,000,000 - 2,000,000) / 4 = 500,000 bytes/s.
        /// </summary>
        void Update() {
            if (isDownLoading) {
                if (Time.frameCount % 10 != 0)
                    return;
                // Adds the partial bytes of in-flight files to the finished total so the bar moves
                // during large files.
                long currntTotalSize = currentDownLoadSize + GetDownLoadIngSize();
                float currentTime = Time.realtimeSinceStartup;

                downloadStep.Add(new GameManager.DownLoadStep(currentTime, currntTotalSize));

                long preDownLoadSize = 0;
                float preTime = 0;
                // The loop keeps the values of the last sample it looked at. The sample just added
                // has age 0 and is never removed, so the loop always ends. When that new sample is
                // the only one left, time is 0 and the speed stays 0.
                while (downloadStep.Count > 0) {
                    GameManager.DownLoadStep step = downloadStep[0];
                    preDownLoadSize = step.DownLoadSize;
                    preTime = step.Time;

                    if (currentTime - step.Time > 5) {
                        downloadStep.RemoveAt(0);
                    } else {
                        break;
                    }
                }
                long sizeSpeed = 0;
                float time = currentTime - preTime;
                if (time > 0) {
                    sizeSpeed = (long)((currntTotalSize - preDownLoadSize) / time);
                }
                // Both displayed sizes are multiplied by 2 and divided by 3, so 3,000,000 bytes
                // shows as 2,000,000. The progress fraction on the next line uses the unscaled
                // values.
                UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(13) + Util.ConverToSizeUnit(currntTotalSize * 2 / 3) + "/" + Util.ConverToSizeUnit(downLoadTotalSize * 2 / 3));
                UpdateView.Instance.UpdateContentAndProgress(ProjectManager.Instance.GetLanguageString(24) + Util.ConverToSizeUnit(sizeSpeed) + "/s     ", (float)currntTotalSize / (float)downLoadTotalSize);
            }
        }

        /// <summary>
        /// Starts a fresh DownloadData run; the retry dialog calls it again with the same
        /// arguments.
        /// </summary>
        private void GetWebUrlFileData(string url, string name, Callback<string> callback, string progressTitle, bool isPreferenceIp, bool isRetry, bool canFail) {
            StartCoroutine(DownloadData(url, name, callback, progressTitle, isPreferenceIp, isRetry, canFail));
        }

        /// <summary>
        /// When the server sends no length, WebClient reports TotalBytesToReceive as -1, so the
        /// fraction comes out negative. The max tracking in DownloadData ignores such values.
        /// </summary>
        private void downloadClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            bytesReceived = e.BytesReceived;
            float percentage = (float)bytesReceived / (float)e.TotalBytesToReceive;
            progressPercentage = percentage;
        }

        /// <summary>
        /// Saving the args before clearing the flag means the coroutine always finds a result once
        /// it sees isDownloading false.
        /// </summary>
        private void downloadClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e) {
            this.downloadEventArgs = e;
            isDownloading = false;
        }

        /// <summary>
        /// Makes up to 13 attempts. Each attempt rebuilds the URL from url, or from ipUrl when
        /// isPreferenceIp is set. Only attempts 6 and 12 switch to the other host: with
        /// isPreferenceIp false, attempts 0 to 5 and 7 to 11 use url and attempts 6 and 12 use
        /// ipUrl.
        /// </summary>
        IEnumerator DownloadData(string url, string name, Callback<string> callback, string progressTitle, bool isPreferenceIp, bool isRetry, bool canFail) {
            UpdateView.Instance.UpdateContentAndProgress(progressTitle, 0);

            yield return new WaitForEndOfFrame();
            // Kept across attempts so the bar never moves backwards when a retry starts again from
            // zero bytes.
            float maxProgressPercentage = 0;
            for (int tryNum = 0; tryNum < 13; tryNum++) {
                downloadEventArgs = null;
                isDownloading = true;

                bytesReceived = 0;
                progressPercentage = 0;

                string downUrl = url + name;
                if (isPreferenceIp)
                    downUrl = ipUrl + name;
                if (tryNum > 0 && tryNum % 6 == 0) {
                    downUrl = downUrl.Contains(url) ? (ipUrl + name) : url + name;
                }
                // Cancels any request still pending on the shared client before starting the next
                // one.
                downloadClient.CancelAsync();
                downloadClient.DownloadDataAsync(new System.Uri(downUrl));
                while (isDownloading) {
                    if (maxProgressPercentage < progressPercentage)
                        maxProgressPercentage = progressPercentage;

                    UpdateView.Instance.UpdateContentAndProgress(progressTitle, maxProgressPercentage);
                    yield return new WaitForEndOfFrame();
                }
                // The first attempt that completes without error or cancellation ends the retries.
                if (downloadEventArgs.Error == null && !downloadEventArgs.Cancelled) {
                    break;
                }
            }
            // When every attempt fails and canFail is set, the callback gets an empty string.
            // Otherwise the error is logged by type and the callback is not called at all. With
            // isRetry, a dialog lets the user restart the whole 13-attempt cycle.
            if (downloadEventArgs.Error != null || downloadEventArgs.Cancelled) {
                if (canFail) {
                    callback(string.Empty);
                    yield break;
                }
                if (downloadEventArgs.Error is ArgumentNullException) {
                    Debug.LogError(" GetWebUrlFileData 参数为 null:  " + url + name + downloadEventArgs.Error);
                } else if (downloadEventArgs.Error is WebException) {
                    Debug.LogError(" GetWebUrlFileData 通过组合构成的 URI BaseAddress 和 address 无效。- 或 -下载数据时出错。" + url + name + downloadEventArgs.Error);
                } else if (downloadEventArgs.Error is NotSupportedException) {
                    Debug.LogError(" GetWebUrlFileData NotSupportedException: " + url + name + downloadEventArgs.Error);
                } else {
                    Debug.LogError("GetWebUrlFileData: " + downloadEventArgs.Error);
                }
                if (isRetry) {
                    UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(25), ProjectManager.Instance.GetLanguageString(26), ProjectManager.Instance.GetLanguageString(27), delegate () {
                        GetWebUrlFileData(url, name, callback, progressTitle, isPreferenceIp, isRetry, canFail);
                    });
                }
                yield break;
            }
            // The downloaded bytes are decoded as UTF-8 before they reach the callback.
            string fileData = System.Text.Encoding.UTF8.GetString(downloadEventArgs.Result);
            callback(fileData);
            yield return null;
        }

        /// <summary>
        /// Entry point of the pipeline. Debug mode skips straight to OnResourceInited. Otherwise,
        /// after the network check, update mode goes through CheckGameVersion and non-update mode
        /// goes straight to CheckEnvironment.
        /// </summary>
        public void CheckExtractResource() {
            Util.PostOssWeb_StartProgress(20);
            RandomCallGarbageCode();
            if (AppConst.DebugMode) {
                OnResourceInited();
            } else {

                UpdateView.Instance.UpdateGameVersionCode(Application.version);
                ProjectManager.Instance.CheckNetWork(new Callback(() => {
                    if (AppConst.UpdateMode) {
                        StartCoroutine(CheckGameVersion());
                    } else {
                        StartCoroutine(CheckEnvironment());
                    }
                }));
            }
        }

        /// <summary>
        /// Applies the server switches for the watcher and the update view, and loads the backup
        /// URL used by file downloads. This is the only place webUrl_Bak is set.
        /// </summary>
        public IEnumerator CheckGameVersion() {
            Util.PostOssWeb_StartProgress(21);
            RandomCallGarbageCode();
            if (GetServerConfig("IsOpenFileWatch") == "1") {
                watcher.Start();
            }
            if ("1" == GetServerConfig("HideInitProcess")) {
                UpdateView.Instance.SetUpdateState(false);
            } else {
                UpdateView.Instance.SetUpdateState(true);
            }
            webUrl_Bak = ProjectManager.Instance.GetWebUrl_Bak();
            StartCoroutine(CheckPreLuaName());
            yield return null;
        }

        /// <summary>
        /// With PreLuaName configured, CheckEnvironment starts only inside the success callback,
        /// because canFail is false. A failed fetch therefore halts the chain until the user
        /// chooses retry.
        /// </summary>
        IEnumerator CheckPreLuaName() {
            Util.PostOssWeb_StartProgress(24);
            string preLuaName = GetServerConfig("PreLuaName");
            RandomCallGarbageCode();
            if (preLuaName != string.Empty) {
                GetWebUrlFileData(webUrl, preLuaName, (string fileData) => {
                    CallLuaString = fileData;

                    StartCoroutine(CheckEnvironment());
                }, ProjectManager.Instance.GetLanguageString(28), false, true, false);
            }
            else {
                StartCoroutine(CheckEnvironment());
            }
            yield return null;
        }

        /// <summary>
        /// Static result of the most recent CopyFile run. Callers must check it right after
        /// yielding on CopyFile. An empty list or a list-count mismatch leaves it unchanged.
        /// </summary>
        static bool resultCopyFile = false;
        /// <summary>
        /// Chooses one of four paths: the TestNoZip shortcut, a forced app update, first-run setup
        /// when VersionCode.txt is missing, or the version check for an existing install.
        /// </summary>
        IEnumerator CheckEnvironment() {
            Util.PostOssWeb_StartProgress(23);
            RandomCallGarbageCode();
            string mainFilePath = Util.DataPath + "VersionCode.txt";
            if (AppConst.TestNoZip) {
                string version = FileTool.readAllText(mainFilePath);
                // Turning a null read into "" keeps version.Equals in MatchWebVersion from being
                // called on null.
                if (string.IsNullOrEmpty(version))
                    version = "";
                ProjectManager.Instance.CheckNetWork(new Callback(() => {
                    StartCoroutine(MatchWebVersion(version));
                }));
                yield break;
            }
            // Outside audit mode, NeedUpdateApp "1" stops the chain here. The dialog opens
            // AppDownLoadUrl and quits the game.
            if (!ProjectManager.Instance.IsAudit() && GetServerConfig("NeedUpdateApp") == "1") {
                UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(29), ProjectManager.Instance.GetLanguageString(30), ProjectManager.Instance.GetLanguageString(7), delegate () {
                    Application.OpenURL(GetServerConfig("AppDownLoadUrl"));
                    Util.QuitGame();
                });
            } else if (!File.Exists(mainFilePath)) {
                // In uncompress mode the packaged version is read through a temp copy.
                // OnCopyAndUnCompressRes then wipes DataPath and extracts everything, writing
                // VersionCode.txt only at the end.
                if (ProjectManager.Instance.IsUncompress()) {
                    //拷贝和解压资源
                    UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(14));
                    UpdateView.Instance.SetProgressAndContentState(false);
                    string from = Util.AppContentPath() + "VersionCode.txt";
                    string temp = Util.DataPath + "temp";
                    yield return StartCoroutine(CopyFile(from, temp, ""));
                    if (!resultCopyFile) {
                        yield break;
                    }
                    string version = FileTool.readAllText(temp);
                    UpdateView.Instance.UpdateResVersionCode(version);
                    OnCopyAndUnCompressRes(version);
                } else {
                    // Without uncompress mode only a fixed set of files is copied. When
                    // IsSmallOfficial is "1", the Lua bundle and its manifest are left out.
                    FileTool.createDirectory(Util.DataPath);
                    string[] copyFiles ;

                    if ("1" == ProjectManager.Instance.GetServerConfig("IsSmallOfficial"))
                    {
                        copyFiles = new string[] { "files.txt", "VersionCode.txt"};
                    }else
                    {
                        copyFiles = new string[] { "files.txt", "VersionCode.txt" , "lua/lua.unity3d", "lua/lua.unity3d.manifest" };
                    }

                    foreach (string copyFile in copyFiles) {
                        bool isLuaFile = copyFile.StartsWith("lua");
                        // Lua files are stored in the app content under the md5 of the path joined
                        // with XORKey. After loading they are XORed byte by byte with the key
                        // repeated: with a 4-character key, byte 5 uses key character 1.
                        string copyFileName = isLuaFile ? Util.md5(copyFile + AppConst.XORKey) : copyFile;
                        WWW www = new WWW(Util.AppContentPath() + copyFileName);
                        yield return www;

                        if (www.error != null) {
                            UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(37), string.Format(ProjectManager.Instance.GetLanguageString(40), copyFile, www.error), ProjectManager.Instance.GetLanguageString(31), delegate () {
                                Util.QuitGame();
                            });
                            yield break;
                        }
                        byte[] fileData = www.bytes;
                        if (isLuaFile) {
                            int keyLen = fileData.Length;
                            for (int i = 0; i < keyLen; ++i) {
                                int index = i % AppConst.XORKey.Length;
                                fileData[i] = (byte)((int)fileData[i] ^ (int)AppConst.XORKey[index]);
                            }
                        }
                        // The decoded bytes are written under the plain relative path, not the
                        // hashed name.
                        FileTool.writeBytesToFile(Util.DataPath + copyFile, fileData, true);
                    }
                    string version = FileTool.readAllText(Util.DataPath + "VersionCode.txt");
                    UpdateView.Instance.UpdateResVersionCode(version);
                    // An empty update_files.txt is created here. From then on, outside uncompress
                    // mode, GetLocalBadFiles checks only the files listed in it.
                    File.Create(Util.DataPath + updateFilesFileName).Dispose();
                    if (ProjectManager.Instance.IsAudit()) {
                        OnResourceInited();
                    } else {
                        yield return StartCoroutine(MatchWebVersion(version));
                    }
                }
            } else {
                // Existing install: the stored version goes to MatchWebVersion once the network
                // check passes.
                string version = FileTool.readAllText(mainFilePath);
                UpdateView.Instance.UpdateResVersionCode(version);

                ProjectManager.Instance.CheckNetWork(new Callback(() => {
                    StartCoroutine(MatchWebVersion(version));
                }));
            }
        }

        public string GetServerConfig(string key)
        {

            return ProjectManager.Instance.GetServerConfig(key);
        }

        /// <summary>
        /// Unless TestNoZip is set, reads the packaged version through a temp file. If
        /// IsVersionHigh(apkversion, version) holds, uncompress mode re-extracts and stops this
        /// chain. Otherwise DataPath is deleted, so OnCheckUpdate finds no local files.txt and
        /// downloads everything. Audit mode clears webVersion so nothing is written to
        /// VersionCode.txt.
        /// </summary>
        IEnumerator CompareAndGetNewerVersion(string version) {
            Util.PostOssWeb_StartProgress(50);
            RandomCallGarbageCode();
            string apkversion = "";
            if (!AppConst.TestNoZip) {
                string tempFile = Util.DataPath + "tempVersionCode.txt";
                yield return StartCoroutine(CopyFile(Util.AppContentPath() + "VersionCode.txt", tempFile, ProjectManager.Instance.GetLanguageString(36)));
                if (!resultCopyFile) {
                    yield break;
                }
                apkversion = FileTool.readAllText(tempFile);
                FileTool.deleteFile(tempFile);
                if (DataHelper.IsVersionHigh(apkversion, version)) {
                    if (ProjectManager.Instance.IsUncompress()) {
                        OnCopyAndUnCompressRes(apkversion);
                        yield break;
                    } else {
                        FileTool.deleteDirectory(Util.DataPath);
                    }
                }
            }
            if (ProjectManager.Instance.IsAudit()) {
                webVersion = string.Empty;
                OnResourceInited();
            } else {
                OnCheckUpdate();
            }
            yield break;
        }

        /// <summary>
        /// Skips the update when the local version equals the remote one, or the remote one is
        /// empty or "0", but only if no local file is bad. Example: local and remote both "1.0.5"
        /// with one missing file still goes on to CompareAndGetNewerVersion.
        /// </summary>
        IEnumerator MatchWebVersion(string version) {
            yield return new WaitForEndOfFrame();
            Util.PostOssWeb_StartProgress(40);
            RandomCallGarbageCode();
            if (!AppConst.UpdateMode) {
                OnResourceInited();
                yield break;
            }
            webVersion = GetServerConfig("ResUpdateVersion");
            if (AppConst.TestForceUpdate) {
                // TestForceUpdate blanks the local version so it can never equal webVersion.
                version = string.Empty;
            }
            // badFiles is rebuilt on every check; OnCheckUpdate later reads it to force
            // re-downloads.
            badFiles.Clear();
            GetLocalBadFiles(badFiles);
            if ((version.Equals(webVersion) || webVersion == string.Empty || webVersion == "0") && badFiles.Count == 0) {
                OnResourceInited();
                yield break;
            }
            StartCoroutine(CompareAndGetNewerVersion(version));

        }

        /// <summary>
        /// A manifest entry is bad when its file is missing or zero bytes long. If update_files.txt
        /// exists and uncompress mode is off, only entries listed in that file are checked. Without
        /// a local files.txt nothing is added.
        /// </summary>
        private void GetLocalBadFiles(HashSet<string> badFiles) {
            string path = Util.DataPath + "files.txt";
            if (!FileTool.isExistFile(path))
                return;
            string data = FileTool.readAllText(path);
            Dictionary<string, ResourceData> dicLocalFiles = GetResourceDataByFile(data);
            HashSet<string> updatedFiles = new HashSet<string>();
            bool isExistUpdateFiles = File.Exists(Util.DataPath + updateFilesFileName);
            if (isExistUpdateFiles) {
                string[] fs = File.ReadAllLines(Util.DataPath + updateFilesFileName);
                foreach (var item in fs) {
                    updatedFiles.Add(item);
                }
            }
            foreach (var item in dicLocalFiles) {
                if (isExistUpdateFiles && !updatedFiles.Contains(item.Key) && !ProjectManager.Instance.IsUncompress())
                    continue;
                FileInfo fileInfo = new FileInfo(Util.DataPath + item.Key);
                if (!fileInfo.Exists || fileInfo.Length == 0) {
                    badFiles.Add(item.Key);
                }
            }
        }


        /// <summary>
        /// The try block only covers what StartCoroutine runs synchronously, that is, up to the
        /// coroutine's first yield. Later failures inside the coroutine are not caught here.
        /// </summary>
        void OnCopyAndUnCompressRes(string version) {
            try {
                StartCoroutine(DoCopyAndUnCompressRes(version));
            }
            catch (Exception) {
                UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(37), ProjectManager.Instance.GetLanguageString(38), ProjectManager.Instance.GetLanguageString(31), delegate () {
                    Util.QuitGame();
                });
            }
        }

        /// <summary>
        /// Wraps the single-file case in one-element lists and runs the list version as a nested
        /// coroutine.
        /// </summary>
        static IEnumerator CopyFile(string infile, string outfile, string title, string XORKey = "") {
            yield return CopyFile(new List<string>() { infile }, new List<string>() { outfile }, title, XORKey);
        }
        static IEnumerator CopyFile(List<string> infileList, List<string> outfileList, string title, string XORKey = "") {
            if (infileList.Count == 0) {
                yield break;
            }
            if (infileList.Count != outfileList.Count) {
                UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(29), ProjectManager.Instance.GetLanguageString(39), ProjectManager.Instance.GetLanguageString(31), delegate () {
                    Util.QuitGame();
                });
                yield break;
            }
            int copyNum = infileList.Count;
            for (int i = 0; i < copyNum; i++) {
                string infile = infileList[i];
                string outfile = outfileList[i];
                // Deleting the output first means a failed copy leaves no stale file behind.
                FileTool.deleteFile(outfile);
                WWW www = new WWW(infile);
                while (!www.isDone) {
                    UpdateView.Instance.UpdateContentAndProgress(title, (i + www.progress) / copyNum);
                    yield return new WaitForEndOfFrame();
                }
                // www is already done at this point, so this yield finishes at once.
                yield return www;
                if (www.error != null) {
                    resultCopyFile = false;
                    Util.LogError("拷贝文件出错,原因：" + www.error + "infile: " + infile);
                    Util.PostOssWeb("CopyFileError", new string[] { "Error:", www.error, "file", infile });
                    UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(29), string.Format(ProjectManager.Instance.GetLanguageString(40), outfile, www.error), ProjectManager.Instance.GetLanguageString(31), delegate () {
                        Util.QuitGame();
                    });
                    yield break;
                }
                // Set to true per file, so after a full run it reflects the last file, and a later
                // failure sets it back to false.
                resultCopyFile = true;
                byte[] data = www.bytes;
                // A zero-length source still produces an empty output file.
                if (data.Length == 0) {
                    File.Create(outfile).Dispose();
                } else {
                    // An empty key skips the XOR step; otherwise the key repeats across the data
                    // as in CheckEnvironment.
                    if (XORKey != string.Empty) {
                        int keyLen = data.Length;
                        for (int j = 0; j < keyLen; ++j) {
                            int index = j % XORKey.Length;
                            data[j] = (byte)((int)data[j] ^ (int)XORKey[index]);
                        }
                    }
                    if (!FileTool.writeBytesToFile(outfile, data, false)) {
                        resultCopyFile = false;
                        Util.LogError("拷贝文件出错,原因：写入错误" + outfile);
                        Util.PostOssWeb("CopyFileError", new string[] { "Error:", "写入错误", "file", outfile });
                        UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(29), string.Format(ProjectManager.Instance.GetLanguageString(41), outfile), ProjectManager.Instance.GetLanguageString(31), delegate () {
                            Util.QuitGame();
                        });
                        yield break;
                    }
                }
            }
            UpdateView.Instance.UpdateContentAndProgress(title, 1);
            yield return new WaitForEndOfFrame();
        }

        /// <summary>
        /// Returns false after showing a dialog that quits the game. Every caller stops its chain
        /// when it gets false.
        /// </summary>
        private bool WriteTextFiles(string path, string content) {
            if (!FileTool.WriteAllText(path, content)) {
                Util.LogError("写文件出错,原因：写入错误");
                Util.PostOssWeb("WriteTextFiles", new string[] { "Error:", "写入错误", "Path", path });
                UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(29), string.Format(ProjectManager.Instance.GetLanguageString(42), path), ProjectManager.Instance.GetLanguageString(31), delegate () {
                    Util.QuitGame();
                });
                return false;
            }
            return true;
        }
        /// <summary>
        /// Wipes DataPath, copies and XOR-decodes the packaged archives, extracts them into
        /// DataPath, deletes the archives and then writes VersionCode.txt.
        /// </summary>
        IEnumerator DoCopyAndUnCompressRes(string version) {
            Util.PostOssWeb_StartProgress(30);
            RandomCallGarbageCode();
            FileTool.deleteDirectory(Util.DataPath);
            Debug.Log("资源加载...");
            UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(5));
            UpdateView.Instance.UpdateContentAndProgress(ProjectManager.Instance.GetLanguageString(11), 0);
            yield return new WaitForEndOfFrame();

            List<string> infileList = new List<string>();
            List<string> outfileList = new List<string>();
                // The bound i <= 1 limits this to the single entry res1.data.
                for (int i = 1; i <= 1 && i <= 10; i++) {
                infileList.Add(Util.AppContentPath() + "res" + i + ".data");
                outfileList.Add(Util.DataPath + "res" + i + ".data");
            }
            yield return CopyFile(infileList, outfileList, ProjectManager.Instance.GetLanguageString(11), AppConst.XORKey);
            if (!resultCopyFile) {
                yield break;
            }

            Debug.Log("解压资源...");
            UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(17));
            UpdateView.Instance.UpdateContentAndProgress(ProjectManager.Instance.GetLanguageString(18), 0);
            yield return new WaitForEndOfFrame();

            yield return StartCoroutine(UnzipWithPath(outfileList, Util.DataPath, true));

            // UnzipWithPath has already shown its quit dialog for a nonzero code.
            if (resultUnZip != 0) {
                yield break;
            }

            UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(19));
            FileTool.deleteFile(outfileList);

            if (GetServerConfig("IsOpenFileWatch") == "1") {
                watcher.Start();
            }

            // VersionCode.txt is written only after a successful extraction. An interrupted run
            // leaves DataPath without it, so the next launch goes through first-run setup again.
            if (!WriteTextFiles(Util.DataPath + "VersionCode.txt", version)) {
                yield break;
            }
            if (ProjectManager.Instance.IsAudit()) {
                OnResourceInited();
            } else {
                yield return StartCoroutine(MatchWebVersion(version));
            }
            yield break;
        }

        /// <summary>
        /// Result of the last UnzipWithPath run: 0 on success, otherwise the extractor's error
        /// code. Worker threads write it.
        /// </summary>
        int resultUnZip = -1;
        public IEnumerator UnzipWithPath(string path, string dirPath, bool largeFile) {
            yield return UnzipWithPath(new List<string>() { path }, dirPath, largeFile);
        }
        /// <summary>
        /// Extracts the archives one after another: each worker thread must finish before the loop
        /// starts the next one. The single-element arrays act as shared cells that
        /// Un7zip.doExtract7z fills with per-archive progress and the total file count while the
        /// coroutine polls them every frame.
        /// </summary>
        public IEnumerator UnzipWithPath(List<string> pathList, string dirPath, bool largeFile) {
            resultUnZip = 0;
            if (pathList.Count == 0) {
                yield break;
            }
            int zipNum = pathList.Count;
            int overCount = 0;
            int totalFiles = 0;
            int[][] progress = new int[zipNum][];
            string errPath = string.Empty;
            Util.TLogWarning("before");
            for (int i = 0; i < zipNum; i++) {
                string path = pathList[i];
                FileTool.createDirectory(dirPath);
                progress[i] = new int[1];
            }
            float showProgress = 0;
            int[] totalFilesPtr = new int[1];
            for (int i = 0; i < zipNum; i++) {
                string path = pathList[i];
                // Copying i into a local gives each lambda this iteration's index instead of the
                // shared loop variable.
                int index = i;
                bool isRun = true;
                Thread t = new Thread((ss) => {
                    int result = Un7zip.doExtract7z(path, dirPath, progress[index], totalFilesPtr);
                    if (result != 0) {
                        resultUnZip = result;
                        errPath = path;
                    }
                    // Clearing isRun from the worker ends the coroutine's wait loop for this
                    // archive.
                    overCount++;
                    isRun = false;
                }
                );
                t.Priority = System.Threading.ThreadPriority.Highest;
                t.Start();

                while (isRun) {
                    int curProgress = 0;
                    for (int j = 0; j < zipNum; j++) {
                        curProgress += progress[j][0];
                    }
                    // The total is taken the first time it is nonzero; until then the bar stays at
                    // its last value.
                    if (totalFiles == 0) {
                        totalFiles = totalFilesPtr[0];
                    } else {
                        // When the real ratio is ahead, the bar jumps to it. Otherwise it creeps
                        // by 0.001 / addperiod per frame and is capped at 0.99. Example: at 0.3,
                        // addperiod is 3 and the bar gains about 0.00033 per frame; at 0.95,
                        // addperiod is 95 and it gains about 0.0000105.
                        float tProgress = (float)curProgress / (float)totalFiles;
                        if (showProgress < tProgress) {
                            showProgress = tProgress;
                        } else {
                            if (showProgress < 0.99f) {
                                float addperValue = 0.001f;
                                float addperiod;
                                if (showProgress < 0.1f) {
                                    addperiod = 1f;
                                } else if (showProgress < 0.5f) {
                                    addperiod = showProgress / 0.1f;
                                } else if (showProgress < 0.67f) {
                                    addperiod = showProgress / 0.07f;
                                } else if (showProgress < 0.78f) {
                                    addperiod = showProgress / 0.15f;
                                } else if (showProgress < 0.93f) {
                                    addperiod = showProgress / 0.05f;
                                } else {
                                    addperiod = showProgress / 0.01f;
                                }
                                addperValue /= addperiod;
                                showProgress += addperValue;
                                if (showProgress > 0.99f) {
                                    showProgress = 0.99f;
                                }
                            }
                        }
                    }
                    UpdateView.Instance.UpdateContentAndProgress(ProjectManager.Instance.GetLanguageString(18), showProgress);
                    yield return new WaitForEndOfFrame();
                }
            }
            // Runs after all archives are done. errPath holds the most recent failing archive.
            if (resultUnZip != 0) {
                Util.LogError("解压异常,错误码：" + resultUnZip);
                Util.PostOssWeb("UnzipError", new string[] { "ErrorCode", resultUnZip.ToString() });
                UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(37), string.Format(ProjectManager.Instance.GetLanguageString(43), errPath, resultUnZip), ProjectManager.Instance.GetLanguageString(31), delegate () {
                    Util.QuitGame();
                });
            }
            Util.TLogWarning("end");
        }

        /// <summary>
        /// Expects a non-empty path; the result depends only on whether the last character is '/'.
        /// </summary>
        private static bool IsDirectory(string path) {
            if (path[path.Length - 1] == '/') {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Parses manifest text in which each line reads name|code|size with an optional |md5. For
        /// example "a.bundle|c1|2048|m1" gives key "a.bundle", code "c1", size 2048 and MD5 "m1".
        /// Blank lines are skipped. A line with fewer than three fields, or a size that is not a
        /// number, throws. A duplicate name is logged, and the later line wins.
        /// </summary>
        public static Dictionary<string, GameManager.ResourceData> GetResourceDataByFile(string filesText) {
            Dictionary<string, GameManager.ResourceData> dicLocalFiles = new Dictionary<string, GameManager.ResourceData>();
            if (string.IsNullOrEmpty(filesText))
                return dicLocalFiles;
            string[] files = filesText.Split('\n');
            for (int i = 0; i < files.Length; i++) {
                if (string.IsNullOrEmpty(files[i])) {
                    continue;
                }

                string[] keyValue = files[i].Split('|');
                string fileKey = keyValue[0];
                string u3dCode = keyValue[1].Trim();
                long size = long.Parse(keyValue[2]);
                string md5 = string.Empty;
                if (keyValue.Length > 3) {
                    md5 = keyValue[3].Trim();
                }
                GameManager.ResourceData rData = new GameManager.ResourceData(fileKey, u3dCode, size, md5);

                if (dicLocalFiles.ContainsKey(fileKey)) {
                    Util.LogError("files.txt有重复内容:" + fileKey);
                    dicLocalFiles[fileKey] = rData;
                } else {
                    dicLocalFiles.Add(fileKey, rData);
                }
            }
            return dicLocalFiles;
        }

        /// <summary>
        /// Once the network check passes, fetches the remote files.txt for webVersion. It queues
        /// every remote entry that is missing locally, differs by ResourceData.Equals or is in
        /// badFiles, and deletes the stale local copy first.
        /// </summary>
        void OnCheckUpdate() {
            UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(20));
            ProjectManager.Instance.CheckNetWork(new Callback(() => {
                Util.PostOssWeb_StartProgress(60);
                RandomCallGarbageCode();
                if (!AppConst.UpdateMode) {
                    OnResourceInited();
                    return;
                }

                GetWebUrlFileData(webUrl, webVersion + "/files.txt", (string fileData) => {
                    UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(21));
                    string path = Util.DataPath + "files.txt";
                    // With no local manifest, or with TestForceUpdate, the local dictionary is
                    // empty, so every remote file is queued.
                    string filesText = FileTool.isExistFile(path) ? FileTool.readAllText(path) : null;
                    if (AppConst.TestForceUpdate) {
                        filesText = string.Empty;
                    }
                    Dictionary<string, GameManager.ResourceData> dicRemoteFiles = GetResourceDataByFile(fileData);
                    Dictionary<string, GameManager.ResourceData> dicLocalFiles = GetResourceDataByFile(filesText);
                    List<GameManager.ResourceData> temp = new List<GameManager.ResourceData>();
                    foreach (var item in dicRemoteFiles) {
                        // An entry whose path would resolve outside DataPath is logged and never
                        // downloaded.
                        if (!IsInsideDataPath(item.Value.mFileName)) {
                            Util.LogError("files.txt路径无效:" + item.Key);
                            continue;
                        }
                        string file = Util.DataPath + item.Value.mFileName;
                        // Equals compares on the remote entry's non-empty u3d code or MD5, so a
                        // size change alone does not trigger a download.
                        if (!dicLocalFiles.ContainsKey(item.Key) || !item.Value.Equals(dicLocalFiles[item.Key]) || badFiles.Contains(item.Key)) {
                            temp.Add(item.Value);
                            downLoadTotalSize += item.Value.mSize;
                            FileTool.deleteFile(file);
                        }
                    }
                    UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(13) + "0/" + Util.ConverToSizeUnit(downLoadTotalSize * 2 / 3));
                    needDownloadFiles.Clear();
                    // The raw remote manifest is carried along and saved as files.txt only after
                    // every download completes.
                    OnStartDownLoadFiles(temp, fileData);
                }, ProjectManager.Instance.GetLanguageString(44), false, true, false);
            }));
        }
        /// <summary>
        /// Normalizes both paths and requires the file to stay under DataPath. The trailing
        /// separator keeps "data" from matching "data2". Example: DataPath "/x/data/" with name
        /// "../y" resolves to "/x/y" and returns false. Path errors also return false, and the
        /// comparison is ordinal, so it is case-sensitive.
        /// </summary>
        private static bool IsInsideDataPath(string fileName) {
            if (string.IsNullOrEmpty(fileName)) {
                return false;
            }
            try {
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(Util.DataPath) ? "." : Util.DataPath);
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !basePath.EndsWith(Path.AltDirectorySeparatorChar.ToString())) {
                    basePath += Path.DirectorySeparatorChar;
                }
                string fullPath = Path.GetFullPath(Util.DataPath + fileName);
                return fullPath.StartsWith(basePath, StringComparison.Ordinal);
            } catch (Exception) {
                return false;
            }
        }
        /// <summary>
        /// Appends one line only when the file already exists; it never creates the file.
        /// </summary>
        static void appendTextToFile(string path, string content) {
            if (!File.Exists(path))
                return;
            StreamWriter sw = File.AppendText(path);
            sw.WriteLine(content);
            sw.Flush();
            //关闭流
            sw.Close();
            sw.Dispose();
        }
        /// <summary>
        /// isDownLoading is set before the coroutine starts so that Update begins sampling at once.
        /// As in OnCopyAndUnCompressRes, the catch covers only the part that runs synchronously.
        /// </summary>
        void OnStartDownLoadFiles(List<GameManager.ResourceData> downList, string fileData) {
            isDownLoading = true;
            try {
                StartCoroutine(DoStartDownLoadFiles(downList, fileData));
            } catch {
                UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(45), ProjectManager.Instance.GetLanguageString(46), ProjectManager.Instance.GetLanguageString(31), delegate () {
                    Util.QuitGame();
                });
            }
        }

        /// <summary>
        /// Records the names in update_files.txt first, then queues downloads, pausing whenever the
        /// queue reaches AppConst.UpdateThreadNum. It waits for the queue to empty and writes the
        /// new files.txt last, so an interrupted update keeps the old manifest and the next run
        /// compares again.
        /// </summary>
        IEnumerator DoStartDownLoadFiles(List<GameManager.ResourceData> downList, string fileData) {
            Debug.Log("====================开始下载资源=====================");
            SDKUtil.SendMsg2SDK(enSDKOperateType.enOperateType_InstallStart);
            string isMatch = GetServerConfig("NoMatchMd5");
            isMatchMd5 = isMatch != "1";

            bool hasDllFile = false;
            RecordUpdateFile(downList);
            for (int i = 0; i < downList.Count; i++) {
                GameManager.ResourceData rData = downList[i];
                // A changed Assembly-CSharp.dll ends the chain in a restart prompt instead of
                // OnResourceInited.
                if (rData.mFileName.Contains("Assembly-CSharp.dll")) {
                    hasDllFile = true;
                }
                string filePath = rData.mFileName;
                // Creates the parent folders of a nested path before the download thread writes
                // the file.
                if (filePath.Contains("/")) {
                    string dir = filePath.Substring(0, filePath.LastIndexOf("/"));
                    FileTool.createDirectory(Util.DataPath + dir);
                }
                string url = webUrl + webVersion + "/" + rData.mFileName;
                string url_bak = string.Empty;
                if (webUrl_Bak != string.Empty) {
                    url_bak = webUrl_Bak + webVersion + "/" + rData.mFileName;
                }

                string ipurl = ipUrl + webVersion + "/" + rData.mFileName;

                string tofile = Util.DataPath + rData.mFileName;
                // The entry is added before the download starts, so progress events for this path
                // already find it.
                needDownloadFiles.Add(tofile, new GameManager.DownLoadInfo(url, url_bak, ipurl, tofile, rData));
                BeginDownload(url, tofile, 0);
                while (needDownloadFiles.Count >= AppConst.UpdateThreadNum) {
                    yield return new WaitForEndOfFrame();
                }
            }

            while (needDownloadFiles.Count > 0) {
                yield return new WaitForEndOfFrame();
            }

            yield return new WaitForEndOfFrame();
            if (!WriteTextFiles(Util.DataPath + "files.txt", fileData)) {
                yield break;
            }

            // Stops the speed display and shows a full bar, then restarts the game through the
            // platform bridge with argument 3.
            if (hasDllFile) {
                isDownLoading = false;
                UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(13) + Util.ConverToSizeUnit(downLoadTotalSize * 2 / 3) + "/" + Util.ConverToSizeUnit(downLoadTotalSize * 2 / 3));
                UpdateView.Instance.UpdateContentAndProgress(ProjectManager.Instance.GetLanguageString(11), 1);
                UpdateView.Instance.ShowTooltip(ProjectManager.Instance.GetLanguageString(53), ProjectManager.Instance.GetLanguageString(51), ProjectManager.Instance.GetLanguageString(52), delegate () {
                    ProjectManager.Instance.m_PlatformBridgeManager.DoGameRestart(3);
                });
                yield break;
            }
            OnResourceInited();
            Debug.Log("====================资源下载完成=====================");
            SDKUtil.SendMsg2SDK(enSDKOperateType.enOperateType_InstallFinish);
            yield break;
        }
        /// <summary>
        /// Posts an "UpdateDownload" job carrying the URL, target path and error count to the
        /// thread manager. Results come back as events through OnThreadCompleted.
        /// </summary>
        void BeginDownload(string url, string file, int errNum) {
            object[] param = { url, file, errNum };
            ThreadEvent ev = new ThreadEvent();
            ev.Key = "UpdateDownload";
            ev.evParams.AddRange(param);
            ev.callBackFunc = OnThreadCompleted;
            ThreadManager threadManager = LuaHelper.GetThreadManager();

            threadManager.AddEvent(ev);
        }

        /// <summary>
        /// Events for paths no longer in needDownloadFiles are ignored. "UpdateProgress" carries
        /// the path and the bytes received so far; "UpdateDownload" carries the path and the
        /// completion args.
        /// </summary>
        void OnThreadCompleted(NotiData data) {
            switch (data.evName) {
                case "UpdateProgress":
                    string updateKey = data.evParam[0].ToString();
                    if (needDownloadFiles.ContainsKey(updateKey)) {
                        GameManager.DownLoadInfo info = needDownloadFiles[updateKey];
                        info.BytesReceived = (long)data.evParam[1];
                        if (info.BytesReceived > info.MaxBytesReceived)
                            info.MaxBytesReceived = info.BytesReceived;
                        needDownloadFiles[updateKey] = info;
                    }
                    break;
                case "UpdateDownload":
                    string downKey = data.evParam[0].ToString();
                    AsyncCompletedEventArgs e = (AsyncCompletedEventArgs)data.evParam[1];
                    if (needDownloadFiles.ContainsKey(downKey)) {
                        GameManager.DownLoadInfo info = needDownloadFiles[downKey];
                        bool isSuccess = true;
                        // A download fails when it has an error, was cancelled, received a byte
                        // count different from the manifest size, or left a file on disk whose
                        // size differs from the bytes received.
                        if (e.Error != null || e.Cancelled || info.RData.mSize != info.BytesReceived || info.BytesReceived != FileTool.getFileSize(info.FileName)) {

                            Debug.Log(string.Format("文件{0}载失败Error={1},Cancelled={2},正确的文件大小={3},实际接收的大小={4},保存的文件大小={5}", info.Url, e.Error == null ? "null" : e.Error.Message, e.Cancelled, info.RData.mSize, info.BytesReceived, FileTool.getFileSize(info.FileName)));
                            isSuccess = false;
                        } else {
                            // The MD5 is checked only while Md5MatchCount is 0, and an empty
                            // result from md5file counts as a pass. Example: the first mismatch
                            // sets the count to 1 and retries; after that, a download of the right
                            // size is accepted without an MD5 check.
                            if (isMatchMd5 && info.Md5MatchCount == 0) {
                                string md5 = Util.md5file(info.FileName);
                                if (md5 != string.Empty && !string.Equals(md5, info.RData.mMD5)) {
                                    isSuccess = false;
                                    info.Md5MatchCount++;
                                }
                            }
                        }
                        if (!isSuccess) {
                            Debug.Log("文件下载失败:" + info.Url);
                            info.ErrNum++;
                            FileTool.deleteFile(info.FileName);
                            // The failed file is deleted and retried. ErrNum goes up before the
                            // choice, so with a backup URL, errors 1 to 4 use the primary, 5 to 9
                            // the backup, 10 to 14 the primary again, and so on. The entry stays
                            // queued until a download passes.
                            if (info.Url_bak == string.Empty) {
                                BeginDownload(info.Url, info.FileName, info.ErrNum);
                            } else {
                                if (info.ErrNum / 5 % 2 == 0) {
                                    BeginDownload(info.Url, info.FileName, info.ErrNum);
                                } else {
                                    BeginDownload(info.Url_bak, info.FileName, info.ErrNum);
                                }
                            }
                            break;
                        }

                        // Only verified bytes count toward the total. Removing the entry frees a
                        // slot for the throttle loop in DoStartDownLoadFiles.
                        currentDownLoadSize += info.BytesReceived;
                        needDownloadFiles.Remove(downKey);
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Does nothing unless update_files.txt already exists. Names already in the file are not
        /// added again.
        /// </summary>
        void RecordUpdateFile(List<ResourceData> downList) {
            string path = Util.DataPath + updateFilesFileName;
            if (!File.Exists(path)) {
                return;
            }
            HashSet<string> fs = new HashSet<string>(File.ReadAllLines(path));

            StreamWriter sw = File.AppendText(path);
            foreach (var item in downList) {
                if (fs.Contains(item.mFileName)) {
                    continue;
                }

                sw.WriteLine(item.mFileName);
            }
            sw.Flush();
            //关闭流
            sw.Close();
            sw.Dispose();
        }
        /// <summary>
        /// Sums the highest byte count seen for each in-flight file, so a retry starting again from
        /// zero does not lower the displayed total.
        /// </summary>
        long GetDownLoadIngSize() {
            long result = 0;
            foreach (var item in needDownloadFiles) {
                result += item.Value.MaxBytesReceived;
            }
            return result;
        }

        /// <summary>
        /// Writes webVersion to VersionCode.txt when it is set, and stops if that write fails. It
        /// then ends the download display and goes on to OnInitialize, first initializing the
        /// resource manager when not in debug mode.
        /// </summary>
        public void OnResourceInited() {
            Util.PostOssWeb_StartProgress(70);
            RandomCallGarbageCode();
            UpdateView.Instance.SetProgressAndContentState(false);
            if (webVersion != string.Empty && webVersion != "0") {
                UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(22));
                UpdateView.Instance.UpdateResVersionCode(webVersion);
                string file = Util.DataPath + "VersionCode.txt";
                if (!WriteTextFiles(file, webVersion)) {
                    return;
                }
            }
            isDownLoading = false;
            downloadStep.Clear();
            UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(23));
            if (!AppConst.DebugMode) {
                LuaHelper.GetResManager().Initialize("StreamingAssets", delegate () {
                    Debug.Log("Res Initialize OK!!!");
                    StartCoroutine(OnInitialize());
                });
                return;
            }
            Debug.Log("Initialize OK!!!");
            StartCoroutine(OnInitialize());
        }

        public override void LaunchInitialize() {

        }

        /// <summary>
        /// Waits one frame after updating the view, then runs ProjectManager's launch
        /// initialization before OnInitOK.
        /// </summary>
        IEnumerator OnInitialize() {
            Util.PostOssWeb_StartProgress(80);
            RandomCallGarbageCode();
            UpdateView.Instance.UpdateDescribe(ProjectManager.Instance.GetLanguageString(2));
            UpdateView.Instance.SetProgressAndContentState(false);
            yield return new WaitForEndOfFrame();
            ProjectManager.Instance.OnLaunchInitialize();
            OnInitOK();
        }

        /// <summary>
        /// Passes any pending pre-update Lua text to Game.OnPreUpdateLua once and clears it, then
        /// calls Game.OnInitOK with the flags true, false and true.
        /// </summary>
        public void OnInitOK(bool isRedoLua = false) {
            Util.PostOssWeb_StartProgress(100);
            RandomCallGarbageCode();
            bool isHotfix = false;
            bool isWrapp = false;
            bool isGcOpitmize = false;
            isHotfix = true;
            isGcOpitmize = true;

            if (CallLuaString != string.Empty) {
                Util.CallMethod("Game", "OnPreUpdateLua", CallLuaString);
                CallLuaString = string.Empty;
            }
            Util.CallMethod("Game", "OnInitOK", isHotfix, isWrapp, isGcOpitmize);
            ProjectManager.Instance.JapanFitCPU();
        }

        /// <summary>
        /// Both test loggers print only when AppConst.TestLog is set.
        /// </summary>
        private void Test_LogError(object message) {
            if (!AppConst.TestLog) {
                return;
            }
            Debug.LogError(message);
        }
        private void Test_LogWarning(object message) {
            if (!AppConst.TestLog) {
                return;
            }
            Debug.LogWarning(message);
        }

        public string GetServerData(int index, string key)
        {
            return ProjectManager.Instance.GetServerData(index, key);
        }

        public string GetWebUrl() {
            return ProjectManager.Instance.GetWebUrl();
        }
        /// <summary>
        /// One parsed line of a files.txt manifest.
        /// </summary>
        public class ResourceData {
            public string mFileName;
            public string mU3dCode;
            public long mSize;
            public string mMD5;
            public ResourceData(string fileName, string u3dCode, long size, string md5) {
                mFileName = fileName;
                mU3dCode = u3dCode;
                mSize = size;
                mMD5 = md5;
            }
            public void SetValue(ResourceData rd) {
                this.mFileName = rd.mFileName;
                this.mU3dCode = rd.mU3dCode;
                this.mSize = rd.mSize;
                this.mMD5 = rd.mMD5;
            }
            /// <summary>
            /// True when this entry's u3d code is non-empty and equal to the other's, or its MD5 is
            /// non-empty and equal to the other's; name and size are ignored. Example: both codes
            /// empty and both MD5s "m1" gives true. This is an overload, not an override of
            /// object.Equals, so dictionaries and sets do not use it.
            /// </summary>
            public bool Equals(ResourceData rd) {
                if (mU3dCode != string.Empty && mU3dCode == rd.mU3dCode) {
                    return true;
                }
                if (mMD5 != string.Empty && mMD5 == rd.mMD5) {
                    return true;
                }
                return false;
            }
            /// <summary>
            /// Rebuilds the manifest line format that GetResourceDataByFile parses.
            /// </summary>
            public string description() {
                return mFileName + "|" + mU3dCode + "|" + mSize + "|" + mMD5;
            }


        }
        /// <summary>
        /// Pairs a file key with a path; the name of the list file is fixed as "finders.txt".
        /// </summary>
        public class ResourceFinder {
            private string mFileKey;
            private string mPathValue;
            public ResourceFinder(string fileName, string path) {
                this.mFileKey = fileName;
                this.mPathValue = path;
            }
            public static string FinderName {
                get {
                    return "finders.txt";
                }
            }
            public string FileKey {
                get {
                    return this.mFileKey;
                }
                set {
                    this.mFileKey = value;
                }
            }
            public string PathValue {
                get {
                    return this.mPathValue;
                }
                set {
                    this.mPathValue = value;
                }
            }
            public void SetValue(ResourceFinder rf) {
                this.mFileKey = rf.mFileKey;
                this.mPathValue = rf.mPathValue;
            }
            /// <summary>
            /// Equal only when both the key and the path match exactly.
            /// </summary>
            public bool Equals(ResourceFinder rf) {
                return this.mFileKey == rf.FileKey && this.mPathValue == rf.PathValue;
            }
            public string description() {
                return this.mFileKey + "|" + this.mPathValue;
            }
        }
    }
}
