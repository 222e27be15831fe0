// Replacement for NGUI, written from the game's callers.
using UnityEngine;

public abstract class UITweener : MonoBehaviour {
    Vector3 from, to;
    float duration, elapsed = -1f;

    protected abstract Vector3 value { get; set; }

    protected static void Begin<T>(GameObject go, float duration, Vector3 to) where T : UITweener, new() {
        T tween = go.GetComponent<T>() ?? go.AddComponent<T>();
        tween.from = tween.value;
        tween.to = to;
        tween.duration = duration;
        tween.elapsed = 0f;
    }

    /// <summary>
    /// Always linear, without NGUI's delay, loop styles or finish callbacks.
    /// </summary>
    void Update() {
        if (elapsed >= 0f) {
            elapsed += Time.deltaTime;
            float t = elapsed >= duration ? 1f : elapsed / duration;
            value = from + (to - from) * t;
            if (t >= 1f) {
                elapsed = -1f;
            }
        }
    }
}
