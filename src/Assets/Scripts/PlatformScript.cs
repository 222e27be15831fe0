/*
 * Reshapes a platform while a placed lens overlaps it. It listens to LensHandler's event to know
 * the lens state. While a lens on the map touches it, it grows or shrinks, or a bridge widens, but
 * only from Normal, so a lasting overlap applies the change once. A collider leaving, or the lens
 * going back to hand or inventory, restores the saved position, scale, sprite and collider.
 */
using UnityEngine;

public class PlatformScript : MonoBehaviour {
    public SpriteRenderer spriteRenderer;
    public float sideLength = 1f;
    private float tweenTime = 0.1f;

    private Vector3 posOriginal;
    private Vector3 scaleOriginal;
    private Vector3 scaleToTween;

    public platformStates currState = platformStates.Normal;
    public bool isBridge = false;
    public bool isBridgeRight=true;
    public Sprite Bridge1Sprite;
    public Sprite Bridge2Sprite;

    private LensHandler.lensStates lensState;

    private BoxCollider2D col;

    void Awake() {
        // The starting transform saved here is what every reset returns to.
        scaleOriginal = transform.localScale;
        posOriginal = transform.position;
        if (isBridge) {
            // Only bridges fetch the box collider; the bridge branches in the widen and reset code
            // depend on it.
            col = collider2D as BoxCollider2D;
        }
        
    }

    void OnEnable() {
        LensHandler.LensActionEvent += ChangeLensState;
    }

    void OnDisable() {
        LensHandler.LensActionEvent -= ChangeLensState;
    }

    void OnTriggerExit2D(Collider2D c) {
        // Any collider leaving the trigger resets the platform, not only a lens.
        _ResetState();
    }

    void OnTriggerStay2D(Collider2D c) {
        if (lensState == LensHandler.lensStates.LensOnMap) {
            switch (c.gameObject.name) {
                case "LensBig":
                    if (currState == platformStates.Normal) {
                        currState = platformStates.Big;
                        // Example: with sideLength 1 the platform moves up 0.25 units, and its y
                        // scale tweens from 1 to 2.75 over 0.1 seconds.
                        transform.position += new Vector3(0, sideLength/4f, 0);                        
                        scaleToTween = transform.localScale + new Vector3(0f, 1.75f, 0f);                   
                        TweenScale.Begin(gameObject, tweenTime, scaleToTween);
                    }
                    break;
                case "LensSmall":
                    if (currState == platformStates.Normal) {
                        currState = platformStates.Small;
                        transform.position -= new Vector3(0, sideLength/4f, 0);
                        scaleToTween = transform.localScale - new Vector3(0f, 1.75f, 0f);
                        TweenScale.Begin(gameObject, tweenTime, scaleToTween);
                    }
                    break;
                case "LensDistort":
                    break;
                case "LensWiden":
                    if (currState == platformStates.Normal && isBridge) {
                        Debug.Log("Lens Widen");
                        spriteRenderer.sprite = Bridge2Sprite;
                        currState = platformStates.Distorted;
                        // The collider grows from 0.75 to 2 units wide, and the one-unit shift
                        // pushes the bridge toward the side isBridgeRight picks.
                        col.size = new Vector2(2f, 0.02f);
                        if (isBridgeRight) {
                            transform.position += new Vector3(1f, 0f, 0f);
                        }
                        else {
                            transform.position -= new Vector3(1f, 0f, 0f);
                        }
                    }
                    break;
            }
        }
    }

    void ChangeLensState(LensHandler.lensStates lState) {
        lensState = lState;
        // Picking up or storing the lens undoes any change. Placing it does not, because the
        // trigger callbacks apply changes only in that state.
        if (lensState == LensHandler.lensStates.LensOnHand || lensState==LensHandler.lensStates.LensOnInv) {
            _ResetState();
        }
    }

    void _ResetState() {
        if (isBridge) {
            spriteRenderer.sprite = Bridge1Sprite;
            col.size = new Vector2(0.75f, 0.02f);
        }
        currState = platformStates.Normal;
        transform.position = posOriginal;
        TweenScale.Begin(gameObject, tweenTime, scaleOriginal);
    }

    public enum platformStates {
        NaN, Normal, Big, Small, Distorted, Widened
    };
}
