// Stand-in for the Unity engine.
namespace UnityEngine;

public static class Application {
    public static string streamingAssetsPath = System.AppContext.BaseDirectory + "Assets/StreamingAssets";
    public static System.Action[] levels;
    public static bool hasQuit;

    /// <summary>
    /// Swaps levels at once; Unity's loads over later frames.
    /// </summary>
    public static void LoadLevelAsync(int index) {
        foreach (GameObject g in GameObject.all.ToArray()) {
            g.Leave();
        }
        GameObject.waking.Clear();
        Object.doomed.Clear();
        levels[index]();
    }

    public static void Quit() {
        hasQuit = true;
    }
}
