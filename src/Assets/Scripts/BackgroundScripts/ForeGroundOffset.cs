/*
 * Scrolls this object's material texture sideways each physics step by the camera speed over the
 * orthographic size, times five.
 */
using UnityEngine;

public class ForeGroundOffset : MonoBehaviour {
    public CameraFollowPixel cameraFollowScript;
    private float offset;
    private float foreGroundSpeed = 5f;

	void FixedUpdate () {
	    float cameraMovement = cameraFollowScript.cameraSpeed * Time.fixedDeltaTime / Camera.main.orthographicSize;
	    offset += cameraMovement*foreGroundSpeed;
        renderer.material.SetTextureOffset("_MainTex", new Vector2(offset, 0f));
	}
}
