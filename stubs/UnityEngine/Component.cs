// Stand-in for the Unity engine.
namespace UnityEngine;

public class Component : Object {
    public GameObject gameObject;
    public Transform transform { get { return gameObject.transform; } }
    public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
    public Rigidbody2D rigidbody2D { get { return gameObject.GetComponent<Rigidbody2D>(); } }
    public Collider2D collider2D { get { return gameObject.GetComponent<Collider2D>(); } }
}
