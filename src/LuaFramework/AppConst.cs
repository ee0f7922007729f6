namespace LuaFramework {
    public static class AppConst {
        public const bool DebugMode = false;
        public const bool UpdateMode = true;
        public const bool TestNoZip = false;
        public const bool TestForceUpdate = false;
        public const bool TestLog = false;

        // Key of the repeating XOR over the packed files in StreamingAssets (ASCII).
        public const string XORKey = "LuaFrameworkXorKey";

        // Files downloaded at once during a hot update.
        public const int UpdateThreadNum = 3;
    }
}
