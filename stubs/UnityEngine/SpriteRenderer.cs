// Stand-in for the Unity engine.
namespace UnityEngine;

public class SpriteRenderer : Renderer {
    public Sprite sprite;
}
