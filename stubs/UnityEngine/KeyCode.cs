// Stand-in for the Unity engine.
namespace UnityEngine;

public enum KeyCode {
    Space,
    Mouse1
}
