using System;

namespace LuaFramework.Common {
    public static class DataHelper {
        // True when version a is higher than b, comparing dotted numbers part by part ("1.0.10" > "1.0.9");
        // a missing or non-numeric part counts as 0.
        public static bool IsVersionHigh(string a, string b) {
            string[] partsA = a.Split('.');
            string[] partsB = b.Split('.');
            int count = Math.Max(partsA.Length, partsB.Length);
            for (int i = 0; i < count; i++) {
                long numA = 0;
                long numB = 0;
                if (i < partsA.Length) {
                    long.TryParse(partsA[i], out numA);
                }
                if (i < partsB.Length) {
                    long.TryParse(partsB[i], out numB);
                }
                if (numA != numB) {
                    return numA > numB;
                }
            }
            return false;
        }
    }
}
