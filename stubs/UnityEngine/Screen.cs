// Stand-in for the Unity engine.
namespace UnityEngine;

public static class Screen {
    public static int width, height;
    public static bool fullScreen;

    /// <summary>
    /// Applies at once, unlike Unity's deferred resize.
    /// </summary>
    public static void SetResolution(int width, int height, bool fullscreen) {
        Screen.width = width;
        Screen.height = height;
        fullScreen = fullscreen;
        System.Console.WriteLine("Window: " + width + " x " + height + ", full screen " + fullscreen);
    }
}
