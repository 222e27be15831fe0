/*
 * Tracks the lens the player uses. SelectLens puts a lens in hand, and it follows the mouse. A
 * right click places it on the map. Another right click puts it back in the inventory. Each right
 * click broadcasts the resulting state through LensActionEvent, which platforms use to react. Lens
 * buttons start hidden and appear as UnlockLens is called. The static methods go through the
 * instance set in Awake.
 */
using UnityEngine;

public class LensHandler : MonoBehaviour {
    public static LensHandler instance;
    public GameObject[] Lenses;
    private lensStates lensState;
    public delegate void LensAction(lensStates lState);
    public static event LensAction LensActionEvent;

    private bool[] lensUnlocked;
    private int lensActive; //index
    private bool shouldFollowMouse;
    private Vector3 cameraZ;

    public GameObject[] lensButtons;

    void Awake() {
        instance = this;
        lensState = lensStates.LensOnInv;
        shouldFollowMouse = true;
        // ScreenToWorldPoint puts the mouse point at the camera's depth, and this offset moves it
        // 10 units forward along z.
        cameraZ = new Vector3(0f, 0f, 10f);
        _DisableLenses();
        // One flag per lens. Awake hides four buttons, so lensButtons needs at least four entries.
        lensUnlocked = new bool[4];

        lensButtons[0].SetActive(false);
        lensButtons[1].SetActive(false);
        lensButtons[2].SetActive(false);
        lensButtons[3].SetActive(false);
    }

	void Update () {
        if (shouldFollowMouse) {
            transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition) + cameraZ;
        }

        if(Input.GetKeyDown(KeyCode.Mouse1)) {
            // All lenses are hidden first. So from the inventory state a right click changes
            // nothing but still broadcasts LensOnInv.
            _DisableLenses();
            if (lensState == lensStates.LensOnHand) {
                shouldFollowMouse = false;
                Lenses[lensActive].SetActive(true);
                lensState = lensStates.LensOnMap;
            }
            else if(lensState==lensStates.LensOnMap) {
                _DisableLenses();
                shouldFollowMouse = false;
                lensState = lensStates.LensOnInv;
            }

            Debug.Log("Lens Handler: Lens State " + lensState);
            LensActionEvent(lensState);

        }

    }

    public static void SelectLens(int select) {
        instance._SelectLens(select);
    }

    private void _SelectLens(int select) {
        _DisableLenses();
        lensActive = select;
        transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition) + cameraZ;
        Lenses[lensActive].SetActive(true);
        shouldFollowMouse = true;
        lensState = lensStates.LensOnHand;
    }

    public static void UnlockLens(int index) {
        instance._UnlockLens(index);
    }

    private void _UnlockLens (int index) {
        lensUnlocked[index] = true;
        lensButtons[index].SetActive(true);
    }

    public static lensStates GetLensState() {
        return instance.lensState;
    }

    private void _DisableLenses() {
        foreach (GameObject g in Lenses) {
            g.SetActive(false);
        }
    }

    public enum lensStates{
        NaN,
        LensOnHand,
        LensOnInv,
        LensOnMap
    }
    
}
