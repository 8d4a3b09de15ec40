// Stand-in for the Unity engine: UnityEngine.Object, done plainly so that the game's scripts run. Not Unity's code.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }
        internal bool destroyed;

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = !a, bNull = !b;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Clones the GameObject of original with all its components and field values; references to the
        // original's own object and components point at the clone's. Returns the clone's counterpart of original.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (!original) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)", false);
            copy.activeSelf = source.activeSelf;
            Dictionary<object, object> map = new Dictionary<object, object>();
            map[source] = copy;
            foreach (Component c in source.components)
            {
                Component cc = c.Copy();
                cc.go = copy;
                copy.components.Add(cc);
                map[c] = cc;
            }
            foreach (Component cc in copy.components)
                for (Type t = cc.GetType(); t != typeof(Component); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        object v = f.GetValue(cc);
                        object mapped;
                        if (v != null && map.TryGetValue(v, out mapped)) f.SetValue(cc, mapped);
                    }
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return (Object)map[original];
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        // Removes obj t seconds later, at the end of a frame; a later call does not put off an earlier one.
        public static void Destroy(Object obj, float t)
        {
            if (!obj) return;
            float due = Time.time + t;
            float old;
            if (!Host.destroys.TryGetValue(obj, out old) || due < old) Host.destroys[obj] = due;
        }

        internal virtual void Remove()
        {
            destroyed = true;
        }
    }
}
