// Stand-in for the Unity engine.
namespace UnityEngine;

public static class Time {
    public static float time;
    /// <summary>
    /// Fixed, unlike Unity's measured frame time.
    /// </summary>
    public static float deltaTime = 0.02f;
    public static float fixedDeltaTime = 0.02f;
}
