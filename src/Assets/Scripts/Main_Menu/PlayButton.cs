/*
 * Starts loading scene index 1 in the background when this object's collider is clicked.
 */
using UnityEngine;

public class PlayButton : MonoBehaviour {
    void OnMouseDown() {
        Debug.Log("PLAY");
        Application.LoadLevelAsync(1);
    }

}
