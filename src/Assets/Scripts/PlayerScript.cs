/*
 * Pushes the body right with a constant force each physics step while Space is held.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {

    void FixedUpdate() {
        if (Input.GetKey(KeyCode.Space)) {
            rigidbody2D.AddForce(new Vector2(2f, 0));
        }
    }

}
