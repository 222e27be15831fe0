// Stand-in for the Unity engine.
namespace UnityEngine;

public class BoxCollider2D : Collider2D {
    public Vector2 size = new Vector2(1f, 1f);
}
