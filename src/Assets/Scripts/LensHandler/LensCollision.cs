/*
 * Logs a message whenever something collides with this object.
 */
using UnityEngine;

public class LensCollision : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D c) {
        Debug.Log("Collision On Lens");
    }
}
