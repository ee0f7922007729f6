/*
 * Owns the Lua state. Awake creates it and registers the C# wraps and the delegate factory;
 * LaunchInitialize loads Game.lua from the lua bundle and runs it; CallFunction lets C# call a Lua
 * function by name, which Util.CallMethod builds as module.func.
 */
using System.IO;
using UnityEngine;
using LuaInterface;

namespace LuaFramework {
    public class LuaManager : Manager {
        public LuaState lua;

        void Awake() {
            lua = new LuaState();
            LuaFramework_GameManagerWrap.Register(lua);
            TencentMobileGaming_ITMGAudioCtrlWrap.Register(lua);
            cn_sharesdk_unity3d_PlatformTypeWrap.Register(lua);
            DelegateFactory.Init();
        }

        public override void LaunchInitialize() {
            // The copy in DataPath is tried first; LoadFromFile returns null when it is missing or
            // unreadable.
            AssetBundle bundle = AssetBundle.LoadFromFile(Util.DataPath + "lua/lua.unity3d");
            if (bundle == null) {
                // The package's copy, as ResourceManager falls back to it.
                byte[] data = File.ReadAllBytes(Application.streamingAssetsPath + "/" + Util.md5("lua/lua.unity3d" + AppConst.XORKey));
                // The packaged file is named by the MD5 of the bundle path plus XORKey; this
                // undoes the repeating XOR in place, byte i with key character i mod
                // XORKey.Length.
                for (int i = 0; i < data.Length; i++) {
                    data[i] = (byte)(data[i] ^ AppConst.XORKey[i % AppConst.XORKey.Length]);
                }
                // Reading assetBundle at once makes Unity finish the load synchronously.
                bundle = AssetBundle.LoadFromMemoryAsync(data).assetBundle;
            }
            TextAsset game = (TextAsset)bundle.LoadAsset("Game.lua", typeof(TextAsset));
            lua.DoString(game.text, "Game.lua");
            // Unload(true) also frees the TextAsset, whose text DoString has already run.
            bundle.Unload(true);
        }

        public object[] CallFunction(string funcName, params object[] args) {
            LuaFunction func = lua.GetFunction(funcName);
            if (func == null)
                return null;
            object[] result = func.Call(args);
            // The reference is released after each call, so every call looks the name up again; a
            // missing name gives null rather than an empty array.
            func.Dispose();
            return result;
        }
    }
}
