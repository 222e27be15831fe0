// Stand-in for the Unity engine.
namespace UnityEngine;

public class Renderer : Component {
    public Material material = new Material();
}

public class SpriteRenderer : Renderer {
    public Sprite sprite;
}

public class Material : Object {
    public Vector2 mainTextureOffset;

    /// <summary>
    /// Ignores propertyName; Unity sets the named texture.
    /// </summary>
    public void SetTextureOffset(string propertyName, Vector2 offset) {
        mainTextureOffset = offset;
    }
}

public class Sprite : Object {
}
