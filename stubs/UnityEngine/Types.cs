// Stand-in for the Unity engine: asset, component and value types the code names, their delegate types, and the UI/Events/EventSystems types.
namespace UnityEngine
{
    public class Texture2D : Object
    {
        public int width { get; internal set; }
        public int height { get; internal set; }
    }

    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            // The pivot is kept as passed, normalized to the rect, while Unity's Sprite.pivot
            // reports it in pixels.
            return new Sprite { texture = texture, rect = rect, pivot = pivot };
        }
    }

    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }

    public class RuntimeAnimatorController : Object { }

    public class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);
    }

    public class RectTransform : Component
    {
        public delegate void ReapplyDrivenProperties(RectTransform driven);
    }

    public class Font : Object
    {
        public delegate void FontTextureRebuildCallback();
    }

    public class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
    }

    public class RectOffset { }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3 { public float x, y, z; }

    public struct Vector4 { public float x, y, z, w; }

    public struct Quaternion { public float x, y, z, w; }

    public struct Color { public float r, g, b, a; }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public enum ThreadPriority { Low = 0, BelowNormal = 1, Normal = 2, High = 4 }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.UI
{
    /// <summary>
    /// A plain class here, while Unity's UI InputField is a component on a GameObject.
    /// </summary>
    public class InputField
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}

namespace UnityEngine.EventSystems
{
    public class EventTrigger : MonoBehaviour { }
}
