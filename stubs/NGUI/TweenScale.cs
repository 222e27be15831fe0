// Replacement for NGUI, written from the game's callers.
using UnityEngine;

public class TweenScale : UITweener {
    protected override Vector3 value {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    public static void Begin(GameObject go, float duration, Vector3 scale) {
        Begin<TweenScale>(go, duration, scale);
    }
}
