/*
 * DoGameRestart only logs the given type and quits the application.
 */
using UnityEngine;

public class PlatformBridgeManager {
    public void DoGameRestart(int type) {
        Debug.Log("DoGameRestart: " + type);
        Application.Quit();
    }
}
