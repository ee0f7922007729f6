// Stand-in for the Unity engine: GameObject, a named holder of components in the scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, true) { }

        // Assets loaded from a bundle are made with inScene false.
        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            if (inScene)
                Engine.scene.Add(this);
        }

        public T AddComponent<T>() where T : Component
        {
            T component = (T)Activator.CreateInstance(typeof(T));
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            if (component is MonoBehaviour behaviour) {
                Engine.behaviours.Add(behaviour);
                Engine.SendMessage(behaviour, "Awake", null);
            }
            return component;
        }

        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

        public static GameObject Find(string name) { return Engine.scene.Find(go => go.name == name); }

        /// <summary>
        /// A method that no component has is skipped silently, where Unity by default logs an error
        /// for a message with no receiver.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component component in components.ToArray())
                Engine.SendMessage(component, methodName, value);
        }
    }
}
