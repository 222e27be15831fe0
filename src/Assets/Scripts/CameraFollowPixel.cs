/*
 * Snaps the camera's x to the player's on each physics step, and keeps that jump per second in
 * cameraSpeed.
 */
using UnityEngine;

public class CameraFollowPixel : MonoBehaviour {
    public Transform player;
    public float cameraSpeed;

    void FixedUpdate() {
        Vector3 pos = transform.position;
        cameraSpeed = (player.position.x - pos.x) / Time.fixedDeltaTime;
        pos.x = player.position.x;
        transform.position = pos;
    }
}
