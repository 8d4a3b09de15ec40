// What a scene would do for the tests: a fresh player and game state, new GameObjects with the scripts
// attached, placeholder prefabs and blank textures, and clicks on what the last frame drew.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Scene
{
    /// <summary>
    /// Starting values of every public static field of global, taken once before any test has run.
    /// Restart puts them back.
    /// </summary>
    static readonly Dictionary<FieldInfo, object> fresh = new Dictionary<FieldInfo, object>();

    static Scene()
    {
        // The static constructor runs before the first test object is built, so these are the
        // values from when the type loaded.
        foreach (FieldInfo f in typeof(global).GetFields(BindingFlags.Public | BindingFlags.Static)) fresh[f] = f.GetValue(null);
    }

    protected Scene()
    {
        Restart();
        // PlayerPrefs are wiped once per test. Restart alone keeps them, so a test can save,
        // restart and read back.
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "shar-tests", "prefs.txt");
        PlayerPrefs.DeleteAll();
        // A fixed screen size keeps positions built from Screen.width repeatable; with 1024,
        // Screen.width / 2 is 512.
        Screen.SetResolution(1024, 768, false);
    }

    // A restart of the game: the player and the game's static state begin anew; PlayerPrefs stay.
    protected static void Restart()
    {
        Host.Reset();
        // Reference-typed fields get back the same object, so changes made inside that object are
        // not undone.
        foreach (KeyValuePair<FieldInfo, object> f in fresh) f.Key.SetValue(null, f.Value);
    }

    protected static T Add<T>(string name = null) where T : Component
    {
        return new GameObject(name ?? typeof(T).Name).AddComponent<T>();
    }

    protected static Transform Prefab(string name)
    {
        return Host.Prefab(new GameObject(name)).transform;
    }

    protected static Transform At(string name, float x, float y)
    {
        Transform t = new GameObject(name).transform;
        t.position = new Vector3(x, y, 0f);
        return t;
    }

    // A body that others collide with: a Collider, and a Rigidbody that no force moves.
    protected static GameObject Body(string name, float x, float y, bool trigger = false)
    {
        GameObject go = At(name, x, y).gameObject;
        go.AddComponent<Collider>().isTrigger = trigger;
        go.AddComponent<Rigidbody>();
        return go;
    }

    // A part of a level: a body with the script, a blank Renderer and placeholder prefabs for its Transform fields.
    protected static Component Part(Type type, string name, float x, float y, bool trigger)
    {
        GameObject go = Body(name, x, y, trigger);
        go.AddComponent<Renderer>();
        Component script = go.AddComponent(type);
        foreach (FieldInfo f in type.GetFields())
            if (f.FieldType == typeof(Transform) && f.GetValue(script) == null) f.SetValue(script, Prefab(f.Name));
        return script;
    }

    protected static T Part<T>(string name, float x, float y, bool trigger) where T : Component
    {
        return (T)Part(typeof(T), name, x, y, trigger);
    }

    // The hero goes into thing for a frame and comes back for the next.
    protected static void Touch(GameObject hero, GameObject thing)
    {
        Vector3 back = hero.transform.position;
        hero.transform.position = thing.transform.position;
        // Velocity is zeroed so the hero stays inside the thing for the whole frame.
        hero.GetComponent<Rigidbody>().velocity = Vector3.zero;
        Host.Frame(0.02f);
        hero.transform.position = back;
        // The second frame puts the hero back where it was, so the next step starts from the old
        // position.
        Host.Frame(0.02f);
    }

    protected static int Count(string name)
    {
        int n = 0;
        // Each object found is renamed so the next Find moves on. The objects stay renamed, so a
        // later Count of the same name sees only new ones.
        for (GameObject go = GameObject.Find(name); go; go = GameObject.Find(name))
        {
            n++;
            go.name = "counted";
        }
        return n;
    }

    protected static void Click(GUIStyle style)
    {
        // Fails the test if no drawn button with this style was hit.
        Assert.True(Host.Click(style));
        Host.Frame(0.02f);
    }

    protected static void Click(GUIStyle style, int nth)
    {
        // The nth button with this style, in drawing order of the last frame. It throws when fewer
        // were drawn.
        Host.Drawn button = Host.drawn.FindAll(d => d.kind == "button" && d.style == style)[nth];
        Host.Click(button.rect.center.x, button.rect.center.y);
        Host.Frame(0.02f);
    }

    protected static bool Drew(Texture texture)
    {
        return Host.drawn.Exists(d => d.texture == texture);
    }

    protected static bool Drew(string text)
    {
        return Host.drawn.Exists(d => d.text == text);
    }

    protected static void Key(KeyCode key)
    {
        // A frame with the key down and another after release, so both the press and the release
        // are seen.
        Host.Press(key);
        Host.Frame(0.02f);
        Host.Release(key);
        Host.Frame(0.02f);
    }
}
