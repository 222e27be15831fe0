// Stand-in for the Unity engine.
namespace UnityEngine;

public struct Quaternion {
    public static Quaternion identity { get { return new Quaternion(); } }
}
