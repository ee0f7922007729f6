/*
 * Base for managers; ProjectManager.OnLaunchInitialize calls LaunchInitialize on each of them.
 */
using UnityEngine;

public abstract class Manager : MonoBehaviour {
    public abstract void LaunchInitialize();
}
