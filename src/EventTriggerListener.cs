/*
 * Declares, on an EventTrigger subclass, two delegate types that take a GameObject, one also a
 * Vector2.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class EventTriggerListener : EventTrigger {
    public delegate void VoidDelegate(GameObject go);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
}
