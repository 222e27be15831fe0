// Stand-in for the Unity engine.
namespace UnityEngine;

public class Camera : Component {
    public float orthographicSize = 5f;

    /// <summary>
    /// Throws when nothing is tagged MainCamera; Unity gives null.
    /// </summary>
    public static Camera main => GameObject.all.Find(g => g.tag == "MainCamera").GetComponent<Camera>();

    public Vector3 ScreenToWorldPoint(Vector3 position) {
        Vector3 c = transform.position;
        return new Vector3(c.x + (2f * position.x / Screen.width - 1f) * orthographicSize * Screen.width / Screen.height,
            c.y + (2f * position.y / Screen.height - 1f) * orthographicSize, c.z + position.z);
    }
}
