/*
 * When the player enters this trigger, spawns a particle effect that lasts two seconds, adds a
 * coin and removes this object.
 */
using UnityEngine;

public class FlowerScript : MonoBehaviour {
    public GameObject flowerParticlePrefab;

    void OnTriggerEnter2D(Collider2D c) {
        if(c.gameObject.tag=="Player") {
            GameObject particleEffect = Instantiate(flowerParticlePrefab,transform.position,Quaternion.identity) as GameObject;
            Destroy(particleEffect,2);
            CoinManager.CoinGained();
            Destroy(gameObject);
        }
    }
}
