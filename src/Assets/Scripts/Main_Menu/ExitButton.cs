/*
 * Quits the application when this object's collider is clicked.
 */
using UnityEngine;

public class ExitButton : MonoBehaviour {
    void OnMouseDown() {
        Debug.Log("EXIT");
        Application.Quit();
    }
}
