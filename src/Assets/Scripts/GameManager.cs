/*
 * Keeps the player's key count in a static instance set in Awake. KeyFound adds a key and shows
 * the key icon on the first find. KeyUse spends a key only if one remains and tells the caller
 * whether it did. Both update the label to "x" and the count.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
    public static GameManager instance;
    public GameObject KeysIcon;
    public UILabel KeysAmountLabel;

    private int keyAmount;

    private bool keyFoundFirstTime =true;

    void Awake() {
        // Forces a 720 by 480 windowed resolution at startup.
        Screen.SetResolution(720, 480, false);
        instance = this;
        KeysIcon.SetActive(false);
    }

    public static void KeyFound() {
        instance._KeyFound();
    }

    private void _KeyFound() {
        keyAmount += 1;
        KeysAmountLabel.text = "x" + keyAmount;
        if (keyFoundFirstTime) {
            KeysIcon.SetActive(true);
            keyFoundFirstTime = false;
        }
        Debug.Log("Found Key " + keyAmount);
    }

    public static bool KeyUse() {
        return instance._KeyUse();
    }

    private bool _KeyUse() {
        Debug.Log("Using Key");
        // At zero keys nothing changes and false is returned, so the count never goes below zero.
        if (keyAmount > 0) {
            Debug.Log("Key Left " + keyAmount);
            keyAmount -= 1;
            KeysAmountLabel.text = "x" + keyAmount;
            return true;
        }
        else {
            return false;
        }
    }	
}
