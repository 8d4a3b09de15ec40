// Stand-in for the Unity engine: the player loop with its plain physics step, and the host's side of it
// (a test or the example plays the Unity player: it builds the scene, runs frames, presses keys and clicks).
// Not Unity's code.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
    public static class Host
    {
        public class Drawn
        {
            public Rect rect;
            public Texture texture;
            public string text;
            public GUIStyle style;
            public string kind;
        }

        internal static List<GameObject> scene = new List<GameObject>();
        internal static Dictionary<Object, float> destroys = new Dictionary<Object, float>();
        internal static Vector2? click;
        static HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>>();
        static Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();

        // What the last frame drew, in order.
        public static List<Drawn> drawn = new List<Drawn>();

        public static bool quitCalled { get { return Application.quit; } }

        // A new, empty player: no objects, time at 0, nothing pressed.
        public static void Reset()
        {
            foreach (GameObject go in scene.ToArray()) go.Remove();
            destroys.Clear();
            touching.Clear();
            drawn.Clear();
            Input.held.Clear();
            Input.down.Clear();
            Input.up.Clear();
            click = null;
            Time.time = Time.deltaTime = Time.realtimeSinceStartup = 0f;
            Time.timeScale = 1f;
            Application.pending = null;
            Application.quit = false;
            Application.loadedLevelName = string.Empty;
        }

        // Takes go out of the scene, as a prefab asset: its scripts don't run, but it can be instantiated.
        public static GameObject Prefab(GameObject go)
        {
            scene.Remove(go);
            return go;
        }

        public static void Press(KeyCode key)
        {
            if (Input.held.Add(key)) Input.down.Add(key);
        }

        public static void Release(KeyCode key)
        {
            if (Input.held.Remove(key)) Input.up.Add(key);
        }

        // Points the mouse at (x, y) in GUI coordinates and clicks there in the next frame.
        public static void Click(float x, float y)
        {
            click = new Vector2(x, y);
            Input.mousePosition = new Vector3(x, Screen.height - y, 0f);
        }

        // Clicks the middle of the button that the last frame drew with style; false if it drew none.
        public static bool Click(GUIStyle style)
        {
            for (int i = drawn.Count - 1; i >= 0; i--)
                if (drawn[i].kind == "button" && drawn[i].style == style)
                {
                    Click(drawn[i].rect.center.x, drawn[i].rect.center.y);
                    return true;
                }
            return false;
        }

        // Runs frames of 0.02 s for the given seconds.
        public static void Run(float seconds)
        {
            for (float t = 0f; t < seconds - 0.001f; t += 0.02f) Frame(0.02f);
        }

        // One frame: Start, FixedUpdate and a physics step, Update, OnGUI for each event, then due Destroys and a pending LoadLevel.
        public static void Frame(float seconds)
        {
            Time.realtimeSinceStartup += seconds;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (MonoBehaviour b in Behaviours())
                if (!b.started)
                {
                    b.started = true;
                    Send(b, "Start", null);
                }
            // FixedUpdate runs at most once per frame, with the frame's own step; Unity runs it on
            // a fixed timestep, as often as the frame needs.
            if (Time.deltaTime > 0f)
            {
                Call("FixedUpdate");
                Physics();
            }
            Call("Update");
            drawn.Clear();
            if (click != null) GUIEvent(EventType.MouseUp);
            GUIEvent(EventType.Repaint);
            click = null;
            Input.down.Clear();
            Input.up.Clear();
            foreach (KeyValuePair<Object, float> d in new List<KeyValuePair<Object, float>>(destroys))
                if (d.Value <= Time.time)
                {
                    destroys.Remove(d.Key);
                    if (d.Key) d.Key.Remove();
                }
            if (Application.pending != null)
            {
                foreach (GameObject go in scene.ToArray()) go.Remove();
                Application.loadedLevelName = Application.pending;
                Application.pending = null;
            }
        }

        // As in Unity, OnGUI runs for each event of the frame, each time after a Layout event.
        static void GUIEvent(EventType type)
        {
            Event.current.type = EventType.Layout;
            Call("OnGUI");
            Event.current.type = type;
            Call("OnGUI");
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in scene.ToArray())
                if (go.activeSelf)
                    foreach (Component c in go.components)
                    {
                        MonoBehaviour b = c as MonoBehaviour;
                        if (b != null && b.enabled) list.Add(b);
                    }
            return list;
        }

        static void Call(string message)
        {
            foreach (MonoBehaviour b in Behaviours())
                if (b.started && b.enabled && b.gameObject.activeSelf && !b.destroyed) Send(b, message, null);
        }

        static void SendAll(GameObject go, string message, object argument)
        {
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour && !c.destroyed) Send((MonoBehaviour)c, message, argument);
        }

        // Messages are found by name, public or not, as Unity does.
        static void Send(MonoBehaviour b, string message, object argument)
        {
            string key = b.GetType().FullName + "." + message;
            MethodInfo m;
            if (!messages.TryGetValue(key, out m))
                messages[key] = m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return;
            try
            {
                // A message that returns IEnumerator is called but never stepped, unlike Unity,
                // which runs Start as a coroutine.
                m.Invoke(b, m.GetParameters().Length == 0 ? null : new object[] { argument });
            }
            catch (TargetInvocationException e)
            {
                // An exception stops the frame and reaches the host; Unity logs it and goes on
                // with the other scripts.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        // Moves each non-kinematic Rigidbody by its ConstantForce (mass 1, no gravity, no drag), then sends
        // the trigger and collision messages for the boxes that begin to overlap, and OnTriggerStay while they do.
        static void Physics()
        {
            float dt = Time.deltaTime;
            List<Collider> colliders = new List<Collider>();
            foreach (GameObject go in scene.ToArray())
            {
                if (!go.activeSelf) continue;
                Rigidbody body = go.GetComponent<Rigidbody>();
                if (body && body.isKinematic) body.velocity = Vector3.zero;
                else if (body)
                {
                    ConstantForce f = go.GetComponent<ConstantForce>();
                    if (f && f.enabled) body.velocity += f.force * dt;
                    go.transform.position += body.velocity * dt;
                }
                Collider c = go.GetComponent<Collider>();
                if (c && c.enabled) colliders.Add(c);
            }
            HashSet<Tuple<Collider, Collider>> now = new HashSet<Tuple<Collider, Collider>>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    if ((!a.rigidbody && !b.rigidbody) || !a.enabled || !b.enabled || !a.gameObject.activeSelf || !b.gameObject.activeSelf) continue;
                    Vector3 normal;
                    if (!Overlap(a.transform, b.transform, out normal)) continue;
                    Tuple<Collider, Collider> pair = Tuple.Create(a, b);
                    now.Add(pair);
                    bool trigger = a.isTrigger || b.isTrigger;
                    if (!touching.Contains(pair))
                    {
                        if (trigger)
                        {
                            SendAll(a.gameObject, "OnTriggerEnter", b);
                            SendAll(b.gameObject, "OnTriggerEnter", a);
                        }
                        else
                        {
                            Vector3 point = (a.transform.position + b.transform.position) / 2f;
                            SendAll(a.gameObject, "OnCollisionEnter", new Collision { collider = b, contacts = new[] { new ContactPoint { point = point, normal = normal } } });
                            SendAll(b.gameObject, "OnCollisionEnter", new Collision { collider = a, contacts = new[] { new ContactPoint { point = point, normal = normal * -1f } } });
                        }
                    }
                    if (trigger)
                    {
                        SendAll(a.gameObject, "OnTriggerStay", b);
                        SendAll(b.gameObject, "OnTriggerStay", a);
                    }
                }
            // No OnTriggerExit, OnCollisionStay or OnCollisionExit is ever sent, unlike Unity.
            touching = now;
        }

        // Boxes of position ± localScale / 2; normal points from b to a along the axis of least overlap.
        static bool Overlap(Transform a, Transform b, out Vector3 normal)
        {
            // Rotation and collider size are ignored, unlike Unity's colliders.
            Vector3 d = a.position - b.position;
            float[] gap = {
                (Math.Abs(a.localScale.x) + Math.Abs(b.localScale.x)) / 2f - Math.Abs(d.x),
                (Math.Abs(a.localScale.y) + Math.Abs(b.localScale.y)) / 2f - Math.Abs(d.y),
                (Math.Abs(a.localScale.z) + Math.Abs(b.localScale.z)) / 2f - Math.Abs(d.z) };
            normal = Vector3.up;
            if (gap[0] <= 0f || gap[1] <= 0f || gap[2] <= 0f) return false;
            if (gap[0] < gap[1] && gap[0] < gap[2]) normal = new Vector3(d.x < 0f ? -1f : 1f, 0f, 0f);
            else if (gap[1] <= gap[2]) normal = new Vector3(0f, d.y < 0f ? -1f : 1f, 0f);
            else normal = new Vector3(0f, 0f, d.z < 0f ? -1f : 1f);
            return true;
        }
    }
}
