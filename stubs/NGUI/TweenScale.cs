// Replacement for NGUI, written from the game's callers.
using UnityEngine;

public class TweenScale : UITweener {
    protected override Vector3 value {
        get { return transform.localScale; }
        set { transform.localScale = value; }
    }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale) {
        return Begin<TweenScale>(go, duration, scale);
    }
}
