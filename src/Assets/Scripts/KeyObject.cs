/*
 * Adds one key when the player enters this trigger, then removes itself.
 */
using UnityEngine;

public class KeyObject : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D c) {
        if (c.gameObject.tag == "Player") {
            GameManager.KeyFound();
            Destroy(gameObject);
        }
    }
}
