// Stand-in for the Unity engine, with the frame loop the host drives.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class GameObject : Object {
    public static List<GameObject> all = new List<GameObject>();
    internal static List<GameObject> waking = new List<GameObject>();
    internal List<Component> components = new List<Component>();
    public string tag;
    public Transform transform;
    public bool activeSelf = true;

    /// <summary>
    /// Wakes at the next RunFrame; Unity calls Awake at once.
    /// </summary>
    public GameObject(string name, bool inPlay = true) {
        this.name = name;
        transform = AddComponent<Transform>();
        if (inPlay) {
            all.Add(this);
            waking.Add(this);
        }
    }

    public T AddComponent<T>() where T : Component, new() {
        T c = new T();
        Add(c);
        return c;
    }

    internal void Add(Component c) {
        c.gameObject = this;
        components.Add(c);
    }

    public T GetComponent<T>() where T : Component {
        return (T)components.Find(c => c is T);
    }

    public void SetActive(bool value) {
        if (activeSelf != value) {
            activeSelf = value;
            SendMessage(value ? "OnEnable" : "OnDisable");
        }
    }

    /// <summary>
    /// A message nobody handles is dropped; Unity logs an error by default.
    /// </summary>
    public void SendMessage(string methodName, object value = null) {
        foreach (Component c in components.ToArray()) {
            for (System.Type t = c.GetType(); t != null; t = t.BaseType) {
                MethodInfo m = t.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) {
                    m.Invoke(c, BindingFlags.DoNotWrapExceptions, null, m.GetParameters().Length == 0 ? null : new[] { value }, null);
                    break;
                }
            }
        }
    }

    public static GameObject Find(string name) {
        return all.Find(g => g.activeSelf && g.name == name);
    }

    internal void Wake() {
        SendMessage("Awake");
        if (activeSelf) {
            SendMessage("OnEnable");
        }
    }

    internal void Leave() {
        if (all.Remove(this) && activeSelf) {
            SendMessage("OnDisable");
        }
    }

    /// <summary>
    /// No Start message is ever sent, unlike Unity.
    /// </summary>
    public static void RunFrame() {
        Time.time += Time.deltaTime;
        foreach (GameObject g in waking.ToArray()) {
            waking.Remove(g);
            g.Wake();
        }
        foreach (string message in new[] { "FixedUpdate", "Update" }) {
            foreach (GameObject g in all.ToArray()) {
                if (g.activeSelf) {
                    g.SendMessage(message);
                }
            }
        }
        foreach (var d in doomed.ToArray()) {
            if (d.due <= Time.time) {
                doomed.Remove(d);
                d.gameObject.Leave();
            }
        }
        Input.EndFrame();
    }
}
