/*
 * Loads Unity asset bundles on demand for C# and Lua callers, keeps a reference count for each
 * bundle, and unloads bundles together with the bundles they depend on. Initialize must run first:
 * it loads the manifest, builds the short-name lookup that GetRealAssetPath uses, and sets the XOR
 * key. LoadAsset queues requests per bundle in m_LoadRequests and starts one OnLoadAsset coroutine
 * per bundle. That coroutine calls OnLoadAssetBundle, which loads dependencies before the bundle
 * itself, from file or from memory. While a bundle's name is in m_LoadRequests, the unload methods
 * leave that bundle alone.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System;
using System.IO;
using LuaInterface;

namespace LuaFramework
{
    public class ResourceManager:Manager
    {
        /// <summary>
        /// Set in the Initialize callback; OnLoadAssetBundle asks it for direct dependencies on
        /// every non-manifest data-path load, so such loads need Initialize to have finished.
        /// </summary>
        AssetBundleManifest m_AssetBundleManifest;
        /// <summary>
        /// Maps a bundle's file name after the last '/' to its full manifest path; filled by
        /// Initialize and read by GetRealAssetPath.
        /// </summary>
        Dictionary<string, string> m_AllManifestDict = new Dictionary<string, string>();
        /// <summary>
        /// Direct dependencies per bundle, recorded the first time OnLoadAssetBundle loads that
        /// bundle and removed when its dependencies are released.
        /// </summary>
        Dictionary<string, string[]> m_Dependencies = new Dictionary<string, string[]>();

        /// <summary>
        /// Bundles that finished loading, keyed by full path; m_ReferencedCount rises once per
        /// served request or dependent bundle and falls once per UnloadAssetBundle.
        /// </summary>
        public Dictionary<string, AssetBundleInfo> m_LoadedAssetBundles = new Dictionary<string, AssetBundleInfo>();
        /// <summary>
        /// Pending requests per bundle. A key here marks the bundle as loading, so repeat requests
        /// join the existing list and unloads are refused.
        /// </summary>
        Dictionary<string, List<LoadAssetRequest>> m_LoadRequests = new Dictionary<string, List<LoadAssetRequest>>();

        /// <summary>
        /// The manifest bundle's own entry, kept apart because Initialize clears
        /// m_LoadedAssetBundles; only UnloadAllAssetBundles releases it.
        /// </summary>
        AssetBundleInfo m_AssetBundleManifestInfo;
        /// <summary>
        /// One caller's request: the asset type and names to load from one bundle, plus an optional
        /// C# callback and an optional Lua callback, both given the loaded objects in name order.
        /// </summary>
        class LoadAssetRequest
        {
            public Type assetType;
            public string[] assetNames;
            public LuaFunction luaFunc;
            public Action<UnityEngine.Object[]> sharpFunc;
        }

        /// <summary>
        /// Key bytes for the repeating XOR applied to bundles read from the app content path.
        /// </summary>
        byte[] xorKeyData;
        public void Initialize(string manifestName, Action initOK)
        {
            // The manifest goes through the normal LoadAsset path while the short-name lookup is
            // still empty, so manifestName must be "StreamingAssets" or contain '/'. initOK runs
            // even when no manifest object came back.
            LoadAsset<AssetBundleManifest>(manifestName,new string[] { "AssetBundleManifest" },
                new Action<UnityEngine.Object[]>(objs =>
                {
                    if (objs.Length > 0)
                    {
                        // Saved before the tables are cleared below, which drops the manifest's
                        // entry and any requests or dependencies gathered during its load.
                        m_AssetBundleManifestInfo = m_LoadedAssetBundles[manifestName];
                        m_AllManifestDict.Clear();
                        m_Dependencies.Clear();
                        m_LoadedAssetBundles.Clear();
                        m_LoadRequests.Clear();
                        m_AssetBundleManifest = objs[0] as AssetBundleManifest;
                        string[] bundleNames = m_AssetBundleManifest.GetAllAssetBundles();
                        for (int i = 0; i < bundleNames.Length; i++)
                        {
                            // With no '/', index is -1 and Remove(0, 0) keeps the whole name;
                            // "ui/login.unity3d" gives the key "login.unity3d". A later bundle
                            // with the same file name overwrites an earlier one.
                            int index = bundleNames[i].LastIndexOf('/');
                            string key = bundleNames[i].Remove(0, index + 1);
                            m_AllManifestDict[key] = bundleNames[i];
                        }
                    }
                    if (initOK != null)
                        initOK();
                }),null);

            // Runs after the load has started, but OnLoadAssetBundle reads these bytes only after
            // its download has yielded, so they are set by then.
            xorKeyData = Encoding.ASCII.GetBytes(AppConst.XORKey);
        }

		/// <summary>
		/// Does nothing for this manager; setup happens in Initialize.
		/// </summary>
		public override void LaunchInitialize()
		{
			return;
		}
        public void LoadSprite(string abName, string assetName, LuaFunction func)
        {
            LoadAsset<Sprite>(abName, new string[] { assetName }, null, func);
        }
        public void LoadSprite(string abName, string[] assetNames, LuaFunction func)
        {
            LoadAsset<Sprite>(abName, assetNames, null, func);
        }
        /// <summary>
        /// Expects "bundle/asset.ext": "atlas_common/icon_gold.png" loads asset "icon_gold" from
        /// bundle "atlas_common". In debug mode, or when there is no second part or it has no '.',
        /// it returns without calling func.
        /// </summary>
        public void LoadSpritesAsync(string assetName, string path , LuaFunction func)
        {
            if (assetName == string.Empty)
            {
                Debug.LogError("LoadSpritesAsync assetName 为空: " + path + func.name);
            }
            if (AppConst.DebugMode)
            {
                return;
            }
            string[] atlasConfg = assetName.Split('/');
            string atlasName = string.Empty;
            if (atlasConfg.Length < 2 || !atlasConfg[1].Contains("."))
                return;

            // Cuts at the first '.', so "a.b.png" yields "a"; any parts after a second '/' are
            // ignored.
            int lastIndex = atlasConfg[1].IndexOf('.');
            atlasName = atlasConfg[1].Substring(0, lastIndex);
            LoadSprite(atlasConfg[0], new string[] { atlasName }, func);

        }
        public void LoadAudioClip(string assetName, string path, LuaFunction func)
        {
            // path is not used. Bundle and asset share assetName, and in debug mode func is never
            // called.
            if (AppConst.DebugMode)
            {
                return;
            }
            LoadAsset<AudioClip>(assetName, new string[] { assetName }, null, func);
        }
        public void LoadAudioClip(string assetName, string path, Action<UnityEngine.Object[]> func)
        {
            if (AppConst.DebugMode)
            {
                return;
            }
            LoadAsset<AudioClip>(assetName, new string[] { assetName }, func, null);
        }
        /// <summary>
        /// 获取loadPrefab,传入完整名字
        /// </summary>
        public void LoadPrefabAsync(string assetName, string path, LuaFunction func)
        {
            // Returns without calling func in debug mode; otherwise assetName serves as both the
            // bundle name and the asset name.
            if (AppConst.DebugMode)
            {
                return;
            }
            LoadPrefab(assetName, new string[] { assetName } , func);
        }
        public void LoadPrefabAsync(string assetName, string path, Action<UnityEngine.Object[]> func)
        {
            if (AppConst.DebugMode)
            {
                return;
            }
            LoadPrefab(assetName, new string[] { assetName }, func);
        }
        public void LoadPrefab(string abName, string assetName, Action<UnityEngine.Object[]> func)
        {
            LoadAsset<GameObject>(abName, new string[]{ assetName }, func, null);
        }
        public void LoadPrefab(string abName, string[] assetNames, Action<UnityEngine.Object[]> func)
        {
            LoadAsset<GameObject>(abName, assetNames, func, null);
        }
        public void LoadPrefab(string abName, string[] assetNames, LuaFunction func)
        {
            LoadAsset<GameObject>(abName, assetNames, null, func);
        }
        public void LoadRuntimeAnimatorController(string assetName, string path, LuaFunction func)
        {
            if (AppConst.DebugMode)
            {
                return;
            }
            LoadAsset<RuntimeAnimatorController>(assetName, new string[] { assetName }, null, func);
        }
        /// <summary>
        /// Yields once and ignores both arguments.
        /// </summary>
        private IEnumerator LoadPrefabLocal<T>(string resPath, Action<UnityEngine.Object> fun)
        {
            yield return null;
        }
        /// <summary>
        /// 加载资源场景：便于出场景的时候，卸载该场景的资源
        /// </summary>
        public void LoadLevelAdd(string sceneName, LuaTable luaObj, LuaFunction func)
        {
            // The "scenes/" prefix puts a '/' in the name, so GetRealAssetPath only lowercases it
            // and appends ".unity3d": "Main" becomes "scenes/main.unity3d".
            string abName = "scenes/" + sceneName;
            abName = GetRealAssetPath(abName);
            StartCoroutine(OnLoadLevel<GameObject>(abName, sceneName,
                new Action<UnityEngine.Object[]>(objs =>
                {
                    // Looked up after the scene has loaded; go is null when no object named "Root"
                    // exists and is passed to Lua either way.
                    GameObject go = GameObject.Find("Root");
                    // Pending entries for the scene bundle and for every transitive dependency are
                    // dropped first, because UnloadAssetBundle skips any name still in
                    // m_LoadRequests.
                    if (m_LoadRequests.ContainsKey(abName))
                    {
                        m_LoadRequests.Remove(abName);
                    }
                    List<string> list = GetAssetDependencies(abName, new List<string>());
                    for (int i = 0; i < list.Count; i++)
                    {
                        m_LoadRequests.Remove(list[i]);
                    }
                    Util.ClearMemory();
                    // Runs before the Lua callback, whereas LoadLevelSync calls back first. The
                    // scene bundle's count drops by one, and at zero it is unloaded together with
                    // its dependencies.
                    UnloadAssetBundle(abName);
                    if (func != null)
                        func.Call(luaObj, go);
                }))
            );
        }
        /// <summary>
        /// Depth-first walk over recorded direct dependencies, appending to and returning the given
        /// list; a bundle reached along two paths is listed twice. Only bundles whose dependencies
        /// were recorded by OnLoadAssetBundle are expanded.
        /// </summary>
        List<string> GetAssetDependencies(string abName, List<string> dependenceList)
        {
            string[] dependenceStrs;
            if (m_Dependencies.TryGetValue(abName, out dependenceStrs))
            {
                for (int i = 0; i < dependenceStrs.Length; i++)
                {
                    dependenceList.Add(dependenceStrs[i]);
                    GetAssetDependencies(dependenceStrs[i], dependenceList);
                }
            }
            return dependenceList;
        }

        /// <summary>
        /// Same as LoadLevelAdd, except that it invokes a plain callback with no arguments and does
        /// so before unloading the scene bundle.
        /// </summary>
        public void LoadLevelSync(string sceneName, Callback callback)
        {
            string abName = "scenes/" + sceneName;
            abName = GetRealAssetPath(abName);
            StartCoroutine(OnLoadLevel<GameObject>(abName, sceneName,
                   new Action<UnityEngine.Object[]>(objs =>
                   {
                       GameObject go = GameObject.Find("Root");
                       if (m_LoadRequests.ContainsKey(abName))
                       {
                           m_LoadRequests.Remove(abName);
                       }
                       List<string> list = GetAssetDependencies(abName, new List<string>());
                       for (int i = 0; i < list.Count; i++)
                       {
                           m_LoadRequests.Remove(list[i]);
                       }
                       Util.ClearMemory();

                       if (callback != null)
                           callback();
                       UnloadAssetBundle(abName);
                   }))
            );
        }

        /// <summary>
        /// Names containing '/' come back without a lookup. A bare name the manifest does not know
        /// is logged and returns null, which callers treat as "do not load".
        /// </summary>
        string GetRealAssetPath(string abName)
        {
            if (abName.Equals("StreamingAssets"))
            {
                return abName;
            }
            // "Prefab_Login" becomes "prefab_login.unity3d" and is then mapped through
            // m_AllManifestDict to a full path such as "ui/prefab_login.unity3d".
            abName = abName.ToLower();
            if (!abName.EndsWith(".unity3d"))
            {
                abName += ".unity3d";
            }

            if (abName.Contains("/"))
            {
                return abName;
            }
            if (m_AllManifestDict.ContainsKey(abName))
            {
                return m_AllManifestDict[abName];
            }

            Debug.LogError("GetRealAssetPath Error:>>" + abName);
            return null;
        }

        /// <summary>
        /// Coalesces requests: the first request for a bundle creates its list and starts
        /// OnLoadAsset, while later ones only join the list and are served by that same coroutine.
        /// </summary>
        void LoadAsset<T>(string abName, string[] assetNames, Action<UnityEngine.Object[]> 
                            action = null, LuaFunction func = null) where T: UnityEngine.Object
        {
            abName = GetRealAssetPath(abName);
            if (abName == null)
                return;

            LoadAssetRequest request = new LoadAssetRequest();
            request.assetType = typeof(T);
            request.assetNames = assetNames;
            request.luaFunc = func;
            request.sharpFunc = action;

            List<LoadAssetRequest> requests = null;
            if (!m_LoadRequests.TryGetValue(abName, out requests))
            {
                requests = new List<LoadAssetRequest>();
                requests.Add(request);
                m_LoadRequests.Add(abName, requests);
                StartCoroutine(OnLoadAsset<T>(abName));
            }
            else
            {
                requests.Add(request);
            }
        }

        /// <summary>
        /// Makes sure the bundle and its direct dependencies are loaded, then serves every queued
        /// request in order, yielding on each asset load. Each served request adds one to the
        /// bundle's reference count, which the caller later gives back through UnloadAssetBundle.
        /// </summary>
        IEnumerator OnLoadAsset<T>(string abName) where T : UnityEngine.Object
        {
            AssetBundleInfo bundleInfo = GetLoadedAssetBundle(abName);
            // Also taken when the bundle is registered but a direct dependency is not, since
            // GetLoadedAssetBundle then returns null.
            if (bundleInfo == null || bundleInfo.m_AssetBundle == null)
            {
                yield return StartCoroutine(OnLoadAssetBundle(abName, Util.DataPath, typeof(T), true));
                bundleInfo = GetLoadedAssetBundle(abName);
                // A failed bundle load drops the whole queue without calling any callback.
                if (bundleInfo == null)
                {
                    m_LoadRequests.Remove(abName);
                    Debug.LogError("OnLoadAsset--->>>" + abName);
                    yield break;
                }
            }

            List<LoadAssetRequest> list = null;
            if (!m_LoadRequests.TryGetValue(abName, out list))
            {
                if (list ==null)
                {
                    m_LoadRequests.Remove(abName);
                }
                Debug.LogError("OnLoadAsset m_LoadRequests--->>>" + abName);
                yield break;
            }
            // Removed before serving, so requests made after this point start a new coroutine and
            // unloads are no longer refused; requests already queued are served from list.
            m_LoadRequests.Remove(abName);

            //Unuse dependence asstbundles
            string[] dependencies = null;
            if (m_Dependencies.TryGetValue(abName, out dependencies))
            {
                for (int i = 0; i < dependencies.Length; i++)
                {
                    // Drops any entry still pending for a dependency, so the pending-load guard in
                    // UnloadAssetBundle no longer blocks it.
                    m_LoadRequests.Remove(dependencies[i]);
                }
            }

            for (int i = 0; i < list.Count; i++)
            {
                string[] assetNames = list[i].assetNames;
                List<UnityEngine.Object> result = new List<UnityEngine.Object>();
                AssetBundle ab = bundleInfo.m_AssetBundle;

                for (int j = 0; j < assetNames.Length; j++)
                {
                    // A name missing from the bundle gives a null entry, so result keeps one slot
                    // per requested name.
                    string assetPath = assetNames[j];
                    AssetBundleRequest request = ab.LoadAssetAsync(assetPath, list[i].assetType);
                    yield return request;
                    result.Add(request.asset);
                }
                if (list[i].sharpFunc != null)
                {
                    list[i].sharpFunc(result.ToArray());
                    list[i].sharpFunc = null;
                }
                if (list[i].luaFunc != null)
                {
                    // Casting to object passes the array as a single argument instead of as the
                    // params list. The Lua function is disposed after this one call.
                    list[i].luaFunc.Call((object)result.ToArray());
                    list[i].luaFunc.Dispose();
                    list[i].luaFunc = null;
                }

                bundleInfo.m_ReferencedCount++;//缓存引用计数加1
            }
        }
        /// <summary>
        /// In debug mode no bundle is loaded and the scene is loaded by name alone. Otherwise the
        /// scene bundle must be loaded first for LoadSceneAsync to find the scene. fun receives
        /// null after the scene loads and is never called if the bundle fails.
        /// </summary>
        IEnumerator OnLoadLevel<T>(string abName, string sceneName, Action<UnityEngine.Object[]> fun) where T : UnityEngine.Object
        {
            if (!AppConst.DebugMode)
            {
                AssetBundleInfo bundleInfo = GetLoadedAssetBundle(abName);
                if (bundleInfo == null)
                {
                    yield return StartCoroutine(OnLoadAssetBundle(abName, Util.DataPath, typeof(T), true));

                    bundleInfo = GetLoadedAssetBundle(abName);
                    if (bundleInfo == null)
                    {
                        m_LoadRequests.Remove(abName);
                        Debug.LogError("OnLoadLevel--->>>" + abName);
                        yield break;
                    }
                }
            }
            yield return null;
            yield return UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName, UnityEngine.SceneManagement.LoadSceneMode.Single);
            fun(null);
        }
        /// <summary>
        /// Loads one bundle and registers it in m_LoadedAssetBundles; failures are only logged, so
        /// callers check the table afterwards. isDataPath true reads from the data path, and false
        /// is the fallback to the app content path, whose bytes are XORed when a key is set.
        /// </summary>
        IEnumerator OnLoadAssetBundle(string abName, string dataPath, Type type,bool isDataPath)
        {
            string url;
            // Uncompressed installs and every data-path read use the plain name; only the
            // compressed app-content fallback uses the md5 of the name joined with the key.
            if (ProjectManager.Instance.IsUncompress() || isDataPath)
            {
                 url = dataPath + abName;
            }
            else
            {
                 url = dataPath+ Util.md5(abName + AppConst.XORKey);
            }

            // The manifest bundle skips the dependency lookup because m_AssetBundleManifest is
            // still unset while it loads; the app-content fallback skips it as the data-path pass
            // has already counted the dependencies.
            if (type != typeof(AssetBundleManifest) && isDataPath)
            {
                string[] dependencies = m_AssetBundleManifest.GetDirectDependencies(abName);
                if (dependencies.Length > 0)
                {

                    if (!m_Dependencies.ContainsKey(abName))
                    {
                        m_Dependencies.Add(abName, dependencies);
                    }

                    for (int i = 0; i < dependencies.Length; i++)
                    {
                        string depName = dependencies[i];
                        AssetBundleInfo bundleInfo = null;
                        // Three cases, each counting the dependency once for this bundle: already
                        // loaded, not yet requested (reserve the name with an empty request while it
                        // loads, then serve the requests that joined it), or being loaded by another
                        // coroutine (wait each frame until it is registered or its load has ended).
                        if (m_LoadedAssetBundles.TryGetValue(depName, out bundleInfo))
                        {
                            bundleInfo.m_ReferencedCount++;
                        }
                        else if (!m_LoadRequests.ContainsKey(depName))
                        {
                            LoadAssetRequest request = new  LoadAssetRequest();
                            List<LoadAssetRequest> requests = null;
                            requests = new List<LoadAssetRequest>();
                            requests.Add(request);
                            m_LoadRequests.Add(depName, requests);
                            yield return StartCoroutine(OnLoadAssetBundle(depName,Util.DataPath, type,true));
                            // Once the placeholder request is removed, any requests that joined
                            // are served by a fresh OnLoadAsset; otherwise the name is released so
                            // that unloads are not refused.
                            requests.Remove(request);
                            if (requests.Count > 0)
                                StartCoroutine(OnLoadAsset<UnityEngine.Object>(depName));
                            else
                                m_LoadRequests.Remove(depName);
                            if (m_LoadedAssetBundles.TryGetValue(depName, out bundleInfo))
                                bundleInfo.m_ReferencedCount++;
                        }
                        else
                        {
                            // If the other load fails, the name leaves m_LoadRequests and the loop
                            // ends without adding a count.
                            while (m_LoadRequests.ContainsKey(depName) && !m_LoadedAssetBundles.ContainsKey(depName))
                            {
                                yield return new WaitForEndOfFrame();
                            }
                            if (m_LoadedAssetBundles.TryGetValue(depName, out bundleInfo))
                                bundleInfo.m_ReferencedCount++;
                        }
                    }
                }
            }

            AssetBundleCreateRequest request2;
            // Uncompressed installs load the file directly; otherwise the bytes are read with WWW
            // so they can be XORed before loading from memory.
            if (ProjectManager.Instance.IsUncompress())
            {
                request2 = AssetBundle.LoadFromFileAsync(url);
            }
            else
            {
                // The fallback call registers the bundle itself, so this pass stops there.
                if(isDataPath && !File.Exists(url))
                {
                    yield return StartCoroutine(OnLoadAssetBundle(abName, Util.AppContentPath(), type,false));
                    yield break;
                }
                string fileUrl = url;
                if (isDataPath)
                {
                    fileUrl = "file://" + url;
                }
                WWW www = new WWW(fileUrl);
                yield return www;
                if (www.error != null)
                {
                    www.Dispose();
                    www = null;
                    Debug.LogError("load assetbundle fail--->>>" + abName + fileUrl);
                    yield break;
                }
                byte[] buffer = www.bytes;
                // Repeating-key XOR done in place: with a 3-byte key and a 7-byte buffer the key
                // indexes run 0,1,2,0,1,2,0. Data-path files are read unchanged.
                if (AppConst.XORKey!= string.Empty && !isDataPath)
                {
                    int len = buffer.Length;
                    int keyLen = xorKeyData.Length;
                    int index1 = 0;
                    int index2 = 0;
                    while (index1 < len)
                    {
                        if (index2 >= keyLen)
                            index2 = 0;
                        buffer[index1] = (byte)(buffer[index1] ^ xorKeyData[index2]);
                        index1++;
                        index2++;
                    }
                }

                request2 = AssetBundle.LoadFromMemoryAsync(buffer);
                www.Dispose();
                www = null;
            }
            yield return request2;
            AssetBundle assetObj = request2.assetBundle;
            if (assetObj != null)
            {
                // Registered under the full path; GetLoadedAssetBundle reports it only once its
                // recorded dependencies are registered as well.
                m_LoadedAssetBundles.Add(abName, new AssetBundleInfo(assetObj));
            }
            else
            {
                Debug.LogError("load assetbundle fail--->>>" + abName);
            }
        }

        /// <summary>
        /// Returns the bundle only when it and each direct dependency recorded for it are loaded;
        /// otherwise null, which OnLoadAsset and OnLoadLevel treat as a reason to load.
        /// </summary>
        AssetBundleInfo GetLoadedAssetBundle(string abName)
        {
            AssetBundleInfo bundle = null;
            m_LoadedAssetBundles.TryGetValue(abName, out bundle);
            if (bundle == null) return null;


            // No dependencies are recorded, only the bundle itself is required.
            string[] dependencies = null;
            if (!m_Dependencies.TryGetValue(abName, out dependencies))
                return bundle;

            // Make sure all dependencies are loaded
            foreach (var dependency in dependencies)
            {
                AssetBundleInfo dependentBundle;
                m_LoadedAssetBundles.TryGetValue(dependency, out dependentBundle);
                if (dependentBundle == null)
                    return null;
            }

            return bundle;
        }

        /// <summary>
        /// 单次释放缓存没有引用的资源(特定情况使用)
        /// </summary>
        public void UnloadAssetBundle(string abName, bool unloadAllResource = false)
        {
            // Gives back one reference; at zero, each direct dependency also gives back one before
            // the bundle is unloaded. unloadAllResource true also destroys objects already loaded
            // from it, per AssetBundle.Unload.
            abName = GetRealAssetPath(abName);
            if (abName == null || m_LoadRequests.ContainsKey(abName))
                return;// 如果是在加载的状态则不会卸载

            if (m_LoadedAssetBundles.ContainsKey(abName))
            {
                AssetBundleInfo bundleInfo = m_LoadedAssetBundles[abName];
                bundleInfo.m_ReferencedCount -= 1;
                if (bundleInfo.m_ReferencedCount <= 0)
                {
                    UnloadDependencies(abName, unloadAllResource);
                    bundleInfo.m_AssetBundle.Unload(unloadAllResource);//卸载assetbundle压缩包
                    m_LoadedAssetBundles.Remove(abName);
                }
            }
        }
        /// <summary>
        /// Releases one reference on each direct dependency, then forgets the list, so the next
        /// load of the bundle records its dependencies again.
        /// </summary>
        void UnloadDependencies(string abName, bool unloadAllResource)
        {
            string[] dependencies = null;
            if (!m_Dependencies.TryGetValue(abName, out dependencies))
                return;

            foreach (var dependency in dependencies)
            {
                UnloadAssetBundle(dependency, unloadAllResource);
            }
            m_Dependencies.Remove(abName);
        }
        /// <summary>
        /// Same walk as UnloadDependencies, but each dependency is unloaded outright whatever its
        /// count.
        /// </summary>
        void UnloadDependenciesForcely(string abName, bool unloadAllResource)
        {
            string[] dependencies = null;
            if (!m_Dependencies.TryGetValue(abName, out dependencies))
                return;

            foreach (var dependency in dependencies)
            {
                UnloadAssetBundleForcely(dependency, unloadAllResource);
            }
            m_Dependencies.Remove(abName);
        }
        /// <summary>
        /// 强制释放缓存,用于释放场景的资源
        /// </summary>
        public void UnloadAssetBundleForcely(string abName, bool unloadAllResource = false)
        {
            // Ignores reference counts: dependencies go first, then the bundle. A name still
            // pending is skipped, and so is each pending dependency, one by one.
            abName = GetRealAssetPath(abName);
            if (abName == null || m_LoadRequests.ContainsKey(abName))
                return;// 如果是在加载的状态则不会卸载

            UnloadDependenciesForcely(abName, unloadAllResource);
            if (m_LoadedAssetBundles.ContainsKey(abName))
            {
                AssetBundleInfo bundleInfo = m_LoadedAssetBundles[abName];
                bundleInfo.m_AssetBundle.Unload(unloadAllResource);//卸载assetbundle压缩包
                m_LoadedAssetBundles.Remove(abName);
            }
        }
        /// <summary>
        /// 卸载所有的资源
        /// </summary>
        public void UnloadAllAssetBundles(bool unloadAllResource = false)
        {
            if (m_AssetBundleManifestInfo != null)
            {
                m_AssetBundleManifestInfo.m_AssetBundle.Unload(unloadAllResource);
                m_AssetBundleManifestInfo = null;
            }
            // Iterates a copy because UnloadAssetBundleForcely removes entries, which would break
            // enumeration of the live dictionary; names already removed as dependencies are
            // skipped by its ContainsKey check.
            Dictionary<string, AssetBundleInfo> dict = new Dictionary<string, AssetBundleInfo>();
            foreach (KeyValuePair<string, AssetBundleInfo> pair in m_LoadedAssetBundles)
            {
                dict.Add(pair.Key, pair.Value);
            }
            foreach (KeyValuePair<string, AssetBundleInfo> pair in dict)
            {
                UnloadAssetBundleForcely(pair.Key, unloadAllResource);
            }
        }
        void UnloadAssetBundleInternal(string abName, bool unloadAllResource)
        {
            // Unlike UnloadAssetBundle, it does no path resolution and releases no dependencies.
            // Nothing happens if a dependency is missing, and the count is lowered even when the
            // unload is then refused because of a pending load.
            AssetBundleInfo bundleInfo = GetLoadedAssetBundle(abName);
            if (bundleInfo == null) return;

            bundleInfo.m_ReferencedCount -= 1;
            if (bundleInfo.m_ReferencedCount <= 0)
            {
                if (m_LoadRequests.ContainsKey(abName))
                {
                    Util.LogError("UnloadAssetError:" + abName);
                    return;// 如果正在加载，就不释放，这样可以避免在主界面的操作能取消3dui的显示
                }
                bundleInfo.m_AssetBundle.Unload(unloadAllResource);
                m_LoadedAssetBundles.Remove(abName);
            }
        }
       
        public void URLDownloadSprite(string _url , LuaFunction luafun)
        {
            // Empty URLs are ignored; DownloadTex calls luafun only after a successful download.
            if (_url != String.Empty)
            {
                StartCoroutine(DownloadTex(_url , luafun));
            }
        }
        IEnumerator DownloadTex(string _url , LuaFunction luafun)
        {
            WWW www = new WWW(_url);
            yield return www;
            if (www.isDone && www.error == null)
            {
                Texture2D tempImage = www.texture;
                if (tempImage != null)
                {
                    // The sprite covers the whole texture, with its pivot at the center.
                    Sprite sprite = Sprite.Create(tempImage , new Rect(0, 0, tempImage.width, tempImage.height), new Vector2(0.5f , 0.5f));
                    if (luafun != null)
                        luafun.Call(sprite);//开始调用Lua方法.

                }
            }
            // Reached on both success and failure, so the WWW is always disposed.
            www.Dispose();
        }
        public void GetUrlJsonData(string _url , string JsonName , LuaFunction luaFunction)
        {
            if (_url != string.Empty && JsonName != string.Empty)
            {
                // URL and file name are joined without a separator, so any '/' must already end
                // _url.
                string path = _url + JsonName;
                StartCoroutine(DownloadJson(path , luaFunction));
            }
        }
        IEnumerator DownloadJson(string path , LuaFunction luafun)
        {
            WWW www = new WWW(path);
            string data = string.Empty;
            yield return www;
            if (www.isDone && www.error == null)
            {
                data = www.text;
                // Lua is called only for non-empty text; failures and empty bodies produce no
                // callback.
                if(data != string.Empty)
                    if (luafun != null)
                        luafun.Call(data);

            }
            www.Dispose();
        }
    }
}
