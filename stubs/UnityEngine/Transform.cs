// Stand-in for the Unity engine.
namespace UnityEngine;

public class Transform : Component {
    public Vector3 position;
    public Vector3 localScale = new Vector3(1f, 1f, 1f);
    public Transform parent;
}
