// Stand-in for the Unity engine.
namespace UnityEngine;

public class Camera : Component {
    public float orthographicSize = 5f;

    public static Camera main {
        get { return GameObject.all.Find(g => g.tag == "MainCamera").GetComponent<Camera>(); }
    }

    public Vector3 ScreenToWorldPoint(Vector3 position) {
        Vector3 c = transform.position;
        float aspect = (float)Screen.width / Screen.height;
        return new Vector3(c.x + (2f * position.x / Screen.width - 1f) * orthographicSize * aspect,
            c.y + (2f * position.y / Screen.height - 1f) * orthographicSize, c.z + position.z);
    }
}
