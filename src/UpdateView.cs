/*
 * Holds the update screen's state as public fields (describe text, content and progress, versions,
 * visibility flags and a one-button tooltip) and logs text changes. Instance is set in Awake.
 * ShowTooltip stores the button's callback and ClickTooltipButton runs it once, which
 * ProjectManager.CheckNetWork relies on to retry.
 */
using UnityEngine;

public class UpdateView : MonoBehaviour {
    public static UpdateView Instance;

    public string Describe = string.Empty;
    public string Content = string.Empty;
    public float Progress;
    public string GameVersion = string.Empty;
    public string ResVersion = string.Empty;
    public bool UpdateShown = true;
    public bool ProgressAndContentShown = true;

    public string TooltipTitle = string.Empty;
    public string TooltipContent = string.Empty;
    public string TooltipButton = string.Empty;
    public bool TooltipShown;
    Callback tooltipHandler;

    void Awake() {
        Instance = this;
    }

    public void UpdateDescribe(string text) {
        // Logs only when the text changes, so repeated calls with the same text don't flood the
        // log; the field is set either way.
        if (Describe != text)
            Debug.Log("UpdateView describe: " + text);
        Describe = text;
    }

    public void UpdateContentAndProgress(string text, float progress) {
        if (Content != text)
            Debug.Log("UpdateView content: " + text);
        Content = text;
        // Progress is stored as given, with no clamping.
        Progress = progress;
    }

    public void UpdateGameVersionCode(string version) {
        if (GameVersion != version)
            Debug.Log("UpdateView game version: " + version);
        GameVersion = version;
    }

    public void UpdateResVersionCode(string version) {
        if (ResVersion != version)
            Debug.Log("UpdateView res version: " + version);
        ResVersion = version;
    }

    public void SetUpdateState(bool show) {
        UpdateShown = show;
    }

    public void SetProgressAndContentState(bool show) {
        ProgressAndContentShown = show;
    }

    public void ShowTooltip(string title, string content, string button, Callback onClick) {
        Debug.Log("UpdateView tooltip: " + title + " | " + content + " | " + button);
        TooltipTitle = title;
        TooltipContent = content;
        TooltipButton = button;
        // A second ShowTooltip before a click replaces the earlier callback, which then never
        // runs.
        tooltipHandler = onClick;
        TooltipShown = true;
    }

    public void ClickTooltipButton() {
        Debug.Log("UpdateView tooltip button: " + TooltipButton);
        TooltipShown = false;
        // The handler is cleared before it is called, so a callback that shows a new tooltip, as
        // CheckNetWork does, keeps its new handler, and a second click on the same tooltip does
        // nothing.
        Callback handler = tooltipHandler;
        tooltipHandler = null;
        if (handler != null)
            handler();
    }
}
