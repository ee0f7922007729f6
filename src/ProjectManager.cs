/*
 * Bootstraps the app. Awake reads settings.json from StreamingAssets, keeps its ServerConfig and
 * ServerList entries and adds the view and manager components to this object; Start then fetches
 * ServerConfig.json from WebUrl and hands off to GameManager. The getters read string values out
 * of the settings or the server config and answer an empty string for any missing node. Instance
 * is set in Awake, so other classes reach the managers through it only after that.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LuaFramework;
using LitJson;

public class ProjectManager : MonoBehaviour {
    public static ProjectManager Instance;

    public List<JSONNode> m_ServerInfoList = new List<JSONNode>();
    public PlatformBridgeManager m_PlatformBridgeManager = new PlatformBridgeManager();
    JSONNode m_Settings;
    JSONNode m_ServerConfig;

    void Awake() {
        Instance = this;
        // A missing file or invalid JSON throws here, so none of the components below are added.
        m_Settings = JSONNode.Parse(File.ReadAllText(Application.streamingAssetsPath + "/settings.json"));
        m_ServerConfig = m_Settings["ServerConfig"];
        JSONNode serverList = m_Settings["ServerList"];
        if (serverList != null) {
            for (int i = 0; i < serverList.Count; i++) {
                m_ServerInfoList.Add(serverList[i]);
            }
        }
        // On an active object AddComponent runs each Awake at once, so ThreadManager,
        // ResourceManager and LuaManager exist before GameManager's Awake runs.
        gameObject.AddComponent<UpdateView>();
        gameObject.AddComponent<ThreadManager>();
        gameObject.AddComponent<ResourceManager>();
        gameObject.AddComponent<LuaManager>();
        gameObject.AddComponent<ShareManager>();
        gameObject.AddComponent<GameManager>();
    }

    // The update server's ServerConfig.json replaces the packaged server config when it answers.
    IEnumerator Start() {
        WWW www = new WWW(GetWebUrl() + "ServerConfig.json");
        yield return www;
        if (www.error == null) {
            m_ServerConfig = JSONNode.Parse(www.text);
        }
        // Runs whether or not the download succeeded.
        GetComponent<GameManager>().CheckExtractResource();
    }

    static string GetString(JSONNode node, string key) {
        // Null-safe at both levels: a null node or a missing key gives an empty string.
        JSONNode value = node == null ? null : node[key];
        return value == null ? string.Empty : value.Value;
    }

    public string GetWebUrl() {
        return GetString(m_Settings, "WebUrl");
    }

    public string GetIpUrl() {
        return GetString(m_Settings, "IpUrl");
    }

    public string GetWebUrl_Bak() {
        return GetString(m_Settings, "WebUrlBak");
    }

    public string GetServerConfig(string key) {
        return GetString(m_ServerConfig, key);
    }

    public string GetServerData(int index, string key) {
        // An index outside the server list gives an empty string, like a missing key.
        if (index < 0 || index >= m_ServerInfoList.Count)
            return string.Empty;
        return GetString(m_ServerInfoList[index], key);
    }

    public string GetLanguageString(int id) {
        // Language is keyed by the id as text, so id 54 reads key "54".
        return GetString(m_Settings["Language"], id.ToString());
    }

    public bool IsAudit() {
        JSONNode value = m_Settings["IsAudit"];
        // A missing key counts as false; otherwise AsBool decides.
        return value != null && value.AsBool;
    }

    public bool IsUncompress() {
        JSONNode value = m_Settings["IsUncompress"];
        return value != null && value.AsBool;
    }

    /// <summary>
    /// Loops until reachable: each press of the tooltip button checks again and shows the tooltip
    /// again if still offline, so the callback runs once, only after a connection is reported.
    /// internetReachability reports only the connection type, not that a server answers.
    /// </summary>
    public void CheckNetWork(Callback callback) {
        if (Application.internetReachability != NetworkReachability.NotReachable) {
            callback();
            return;
        }
        Debug.Log("CheckNetWork: not reachable");
        // Language strings 54, 55 and 27 give the tooltip's title, content and button text.
        UpdateView.Instance.ShowTooltip(GetLanguageString(54), GetLanguageString(55), GetLanguageString(27), delegate () {
            CheckNetWork(callback);
        });
    }

    public void OnLaunchInitialize() {
        // Calls LaunchInitialize on every Manager component on this object, including
        // ThreadManager's empty one.
        foreach (Manager manager in GetComponents<Manager>()) {
            manager.LaunchInitialize();
        }
    }

    public void JapanFitCPU() {
        // Only logs the processor type.
        Debug.Log("JapanFitCPU: " + SystemInfo.processorType);
    }
}
