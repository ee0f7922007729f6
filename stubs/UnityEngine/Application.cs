// Stand-in for the Unity engine: Application, SystemInfo and PlayerPrefs for the app folder the player runs.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LowMemoryCallback();
        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public static string version { get { return "1.0.0"; } }
        public static string identifier { get { return "com.example.gameclient"; } }
        public static ThreadPriority backgroundLoadingPriority { get; set; } = ThreadPriority.Normal;
        public static string streamingAssetsPath { get { return Engine.AppFolder + "/StreamingAssets"; } }
        public static string persistentDataPath { get { return Engine.AppFolder + "/PersistentData"; } }
        public static NetworkReachability internetReachability { get { return Engine.Reachability; } }

        /// <summary>
        /// Only logs the URL to Engine.Logs and the console, where Unity hands it to the system to
        /// open.
        /// </summary>
        public static void OpenURL(string url) { Engine.Log("OpenURL: " + url); }
        /// <summary>
        /// Only sets Engine.IsQuit, which ends Engine.Run and RunUntil at their next check, where
        /// Unity closes the player.
        /// </summary>
        public static void Quit() { Engine.IsQuit = true; }
    }

    // What .NET can tell of this machine; there is no renderer, so graphics give the engine's null device.
    public static class SystemInfo
    {
        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static string deviceType { get { return "Desktop"; } }
        /// <summary>
        /// A lowercase hex MD5 of the machine name, so machines that share a name share an ID,
        /// unlike Unity's hardware-based identifier.
        /// </summary>
        public static string deviceUniqueIdentifier { get { return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(Environment.MachineName))).ToLowerInvariant(); } }
        public static int graphicsDeviceID { get { return 0; } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static string graphicsDeviceVendor { get { return "Unity Technologies"; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0 [1.0]"; } }
        public static int graphicsMemorySize { get { return 0; } }
        public static int graphicsShaderLevel { get { return 0; } }
        public static int maxTextureSize { get { return 16384; } }
        public static string npotSupport { get { return "Full"; } }
        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static string processorType { get { return RuntimeInformation.ProcessArchitecture.ToString(); } }
        public static int supportedRenderTargetCount { get { return 1; } }
        public static bool supports3DTextures { get { return false; } }
        public static bool supportsAccelerometer { get { return false; } }
        public static bool supportsComputeShaders { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsImageEffects { get { return false; } }
        public static bool supportsInstancing { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static bool supportsRenderToCubemap { get { return false; } }
        public static bool supportsShadows { get { return false; } }
        public static bool supportsSparseTextures { get { return false; } }
        public static bool supportsVibration { get { return false; } }
        public static int processorFrequency { get { return 0; } }
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
    }

    // Nothing here sets a preference, so every key reads as its default.
    public static class PlayerPrefs
    {
        public static int GetInt(string key, int defaultValue) { return defaultValue; }
    }
}
