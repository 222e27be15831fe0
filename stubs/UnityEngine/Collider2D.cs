// Stand-in for the Unity engine.
namespace UnityEngine;

public class Collider2D : Component {
}

public class BoxCollider2D : Collider2D {
    public Vector2 size;
}

public class Collision2D {
    public GameObject gameObject;
}
