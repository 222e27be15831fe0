// Stand-in for the Unity engine.
namespace UnityEngine;

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public Renderer renderer => gameObject.GetComponent<Renderer>();
    public Rigidbody2D rigidbody2D => gameObject.GetComponent<Rigidbody2D>();
    public Collider2D collider2D => gameObject.GetComponent<Collider2D>();
}

public class MonoBehaviour : Component {
}

public class Transform : Component {
    public Vector3 position;
    public Vector3 localScale = new Vector3(1f, 1f, 1f);
    /// <summary>
    /// Setting parent here moves nothing, unlike Unity's transform hierarchy.
    /// </summary>
    public Transform parent;
}
