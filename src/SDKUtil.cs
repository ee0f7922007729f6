/*
 * SendMsg2SDK only writes the operation type to the log.
 */
using UnityEngine;

namespace RenleTroEng {
    public enum enSDKOperateType {
        enOperateType_InstallStart,
        enOperateType_InstallFinish
    }

    public static class SDKUtil {
        public static void SendMsg2SDK(enSDKOperateType type) {
            Debug.Log("SendMsg2SDK: " + type);
        }
    }
}
