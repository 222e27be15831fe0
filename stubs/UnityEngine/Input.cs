// Stand-in for the Unity engine; the host presses and releases the keys.
using System.Collections.Generic;

namespace UnityEngine;

public static class Input {
    public static Vector3 mousePosition;
    static HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();

    public static bool GetKey(KeyCode key) {
        return held.Contains(key);
    }

    public static bool GetKeyDown(KeyCode key) {
        return down.Contains(key);
    }

    public static void Press(KeyCode key) {
        if (held.Add(key)) {
            down.Add(key);
        }
    }

    public static void Release(KeyCode key) {
        held.Remove(key);
    }

    internal static void EndFrame() {
        down.Clear();
    }
}

/// <summary>
/// Only two key codes, numbered unlike Unity's.
/// </summary>
public enum KeyCode {
    Space,
    Mouse1
}
