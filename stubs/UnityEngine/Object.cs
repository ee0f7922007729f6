// Stand-in for the Unity engine: the object, component and behaviour base classes.
using System.Collections;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return gameObject.GetComponents<T>(); }
    }

    public class Behaviour : Component
    {
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>
        /// Unlike Unity, the coroutine is not bound to this behaviour.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine) { return Coroutine.Start(routine); }
    }
}
