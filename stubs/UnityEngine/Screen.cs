// Stand-in for the Unity engine.
namespace UnityEngine;

public static class Screen {
    public static int width = 1024, height = 768;
    public static bool fullScreen = true;

    public static void SetResolution(int width, int height, bool fullscreen) {
        Screen.width = width;
        Screen.height = height;
        fullScreen = fullscreen;
        System.Console.WriteLine("Window: " + width + " x " + height + (fullscreen ? ", full screen" : ", not full screen"));
    }
}
