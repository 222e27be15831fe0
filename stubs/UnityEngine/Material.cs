// Stand-in for the Unity engine.
namespace UnityEngine;

public class Material : Object {
    public Vector2 mainTextureOffset;

    public void SetTextureOffset(string propertyName, Vector2 offset) {
        mainTextureOffset = offset;
    }
}
