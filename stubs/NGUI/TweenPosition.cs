// Replacement for NGUI, written from the game's callers.
using UnityEngine;

public class TweenPosition : UITweener {
    protected override Vector3 value {
        get { return transform.position; }
        set { transform.position = value; }
    }

    public static void Begin(GameObject go, float duration, Vector3 pos) {
        Begin<TweenPosition>(go, duration, pos);
    }
}
