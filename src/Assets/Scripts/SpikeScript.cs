/*
 * Tweens whatever touches the spike to the respawn point over half a second.
 */
using UnityEngine;

public class SpikeScript : MonoBehaviour {
    public Transform posReSpawn;

    void OnCollisionEnter2D(Collision2D c) {
        TweenPosition.Begin(c.gameObject, 0.5f, posReSpawn.position);       
    }
}
