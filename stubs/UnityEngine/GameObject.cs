// Stand-in for the Unity engine: UnityEngine.GameObject, done plainly so that the game's scripts run. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool activeSelf = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool withTransform)
        {
            this.name = name;
            if (withTransform) AddComponent(typeof(Transform));
            Host.scene.Add(this);
        }

        public bool active
        {
            get { return activeSelf; }
            set { activeSelf = value; }
        }

        /// <summary>
        /// This stub only sets the flag; Unity also calls OnEnable or OnDisable on the object's
        /// scripts.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        // Adds a component; its public fields of serializable classes that are not UnityEngine objects
        // (GUIStyle) get a new instance, as Unity's serializer gives them.
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.go = this;
            foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Type ft = f.FieldType;
                if (f.GetValue(c) == null && ft.IsClass && ft.IsSerializable && !typeof(Object).IsAssignableFrom(ft)
                    && !f.IsNotSerialized && ft != typeof(string) && ft.GetConstructor(Type.EmptyTypes) != null)
                    f.SetValue(c, Activator.CreateInstance(ft));
            }
            components.Add(c);
            return c;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        /// <summary>
        /// Compares whole names only; Unity also accepts a slash-separated path and walks down the
        /// hierarchy by it.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.scene)
                if (go.activeSelf && !go.destroyed && go.name == name) return go;
            return null;
        }

        public Transform transform
        {
            get { return GetComponent<Transform>(); }
        }

        internal override void Remove()
        {
            base.Remove();
            foreach (Component c in components) c.destroyed = true;
            Host.scene.Remove(this);
        }
    }
}
