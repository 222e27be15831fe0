/*
 * Only a gate named TeleportGateEnter acts. When the player enters it, the camera jumps to the
 * target floor's height, keeping its x and z, and the player moves to the linked gate.
 */
using UnityEngine;

public class TeleportGate : MonoBehaviour {
    public Transform gateTransform;
    public int goingToFloor;
    private float[] floorPos;
    private Vector3 newCameraPos;

    void Awake() {
        floorPos = new float[] { 1f, 15f, 29f };
    }

    void OnTriggerEnter2D(Collider2D c) {
        if (gameObject.name == "TeleportGateEnter") {
            if (c.gameObject.tag == "Player") {
                newCameraPos = Camera.main.transform.position;
                // goingToFloor must be 0, 1 or 2 to index the three heights.
                newCameraPos.y = floorPos[goingToFloor];
                Camera.main.transform.position = newCameraPos;
                c.gameObject.transform.position = gateTransform.position;

            }
        }
    }

}
