/*
 * Counts collected coins in one static instance set in Awake, so CoinGained works only after
 * Awake. Each gain writes "x" and the count to the label.
 */
using UnityEngine;

public class CoinManager : MonoBehaviour {
    public static CoinManager instance;
    public GameObject coinLabel;
    private int coinAmount = 0;

    void Awake() {
        instance = this;
        coinAmount = 0;
    }

    public static void CoinGained() {
        instance._CoinGained();
    }

    private void _CoinGained() {
        coinAmount += 1;
        _UpdateCoinLabel();
    }

    private void _UpdateCoinLabel() {
        coinLabel.GetComponent<UILabel>().text = "x" + coinAmount;
    }
}
