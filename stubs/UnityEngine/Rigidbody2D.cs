// Stand-in for the Unity engine.
namespace UnityEngine;

public class Rigidbody2D : Component {
    public Vector2 velocity;

    public void AddForce(Vector2 force) {
        velocity.x += force.x * Time.fixedDeltaTime;
        velocity.y += force.y * Time.fixedDeltaTime;
    }

    /// <summary>
    /// No gravity or collisions, unlike Unity.
    /// </summary>
    void FixedUpdate() {
        transform.position += new Vector3(velocity.x, velocity.y, 0f) * Time.fixedDeltaTime;
    }
}
