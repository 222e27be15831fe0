// Stand-in for the Unity engine.
namespace UnityEngine;

public class Collision2D {
    public GameObject gameObject;
}
