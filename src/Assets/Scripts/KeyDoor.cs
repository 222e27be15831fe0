/*
 * Destroys this door when the player touches it and a key can be spent; otherwise it only logs.
 */
using UnityEngine;

public class KeyDoor : MonoBehaviour {

    void OnCollisionEnter2D(Collision2D c) {
        if (c.gameObject.tag == "Player") {
            if (GameManager.KeyUse()) {
                Destroy(gameObject);
            }
            else {
                Debug.Log("You Don't Have Enough Keys");
            }
        }
    }
}
