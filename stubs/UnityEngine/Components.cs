// Stand-in for the Unity engine: the components the game's scripts use, done plainly. Not Unity's code.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject go;

        public GameObject gameObject { get { return go; } }
        public override string name { get { return go.name; } set { go.name = value; } }
        public Transform transform { get { return go.transform; } }
        public Renderer renderer { get { return go.GetComponent<Renderer>(); } }
        public Collider collider { get { return go.GetComponent<Collider>(); } }
        public Rigidbody rigidbody { get { return go.GetComponent<Rigidbody>(); } }
        public ConstantForce constantForce { get { return go.GetComponent<ConstantForce>(); } }
        public AudioSource audio { get { return go.GetComponent<AudioSource>(); } }
        public Light light { get { return go.GetComponent<Light>(); } }

        // Unity 4: the active state of the component's GameObject.
        public bool active { get { return go.active; } set { go.active = value; } }

        internal virtual Component Copy()
        {
            Component c = (Component)MemberwiseClone();
            c.destroyed = false;
            return c;
        }

        internal override void Remove()
        {
            base.Remove();
            go.components.Remove(this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        internal override Component Copy()
        {
            MonoBehaviour c = (MonoBehaviour)base.Copy();
            c.started = false;
            return c;
        }
    }

    // Position, Euler angles (kept in [0, 360) as Unity reports them) and scale; no parenting: local is world.
    public class Transform : Component
    {
        Vector3 angles;
        public Vector3 position;
        public Vector3 localScale = Vector3.one;

        public Vector3 localPosition { get { return position; } set { position = value; } }

        public Vector3 eulerAngles
        {
            get { return angles; }
            set { angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z)); }
        }

        public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }
        public Quaternion rotation { get { return Quaternion.Euler(angles); } set { eulerAngles = value.eulerAngles; } }
        public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

        static float Wrap(float a)
        {
            a %= 360f;
            if (a < 0f) a += 360f;
            return a >= 360f ? 0f : a;
        }

        /// <summary>
        /// This stub adds the angles to eulerAngles, whereas Unity's Rotate composes a rotation
        /// about the object's own axes. The two agree only for turns about z alone.
        /// </summary>
        public void Rotate(float x, float y, float z)
        {
            eulerAngles = angles + new Vector3(x, y, z);
        }

        public void LookAt(Transform target)
        {
            Vector3 d = target.position - position;
            if (d.x == 0f && d.y == 0f && d.z == 0f) return;
            float flat = (float)Math.Sqrt(d.x * d.x + d.z * d.z);
            eulerAngles = new Vector3((float)(Math.Atan2(-d.y, flat) * 180 / Math.PI), (float)(Math.Atan2(d.x, d.z) * 180 / Math.PI), 0f);
        }

        // Moves along the object's own axes.
        public void Translate(float x, float y, float z)
        {
            position += rotation * new Vector3(x, y, z);
        }
    }

    public class Material
    {
        public Texture mainTexture;
        public Vector2 mainTextureOffset;
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public Material material = new Material();

        internal override Component Copy()
        {
            Renderer r = (Renderer)base.Copy();
            r.material = new Material { mainTexture = material.mainTexture, mainTextureOffset = material.mainTextureOffset };
            return r;
        }
    }

    // A box of the object's position ± localScale / 2.
    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    // Mass 1, no gravity, no drag.
    public class Rigidbody : Component
    {
        public bool isKinematic;
        public Vector3 velocity;
    }

    public class ConstantForce : Behaviour
    {
        public Vector3 force;
        public Vector3 torque;
    }

    public class AudioSource : Behaviour
    {
        public float volume = 1f;
    }

    public class Light : Behaviour
    {
        public float intensity = 1f;
    }

    public struct ContactPoint
    {
        public Vector3 point;
        public Vector3 normal;
    }

    /// <summary>
    /// Only collider and contacts are set here. Unity's Collision also gives gameObject, transform,
    /// rigidbody and relativeVelocity.
    /// </summary>
    public class Collision
    {
        public Collider collider;
        public ContactPoint[] contacts;
    }
}
