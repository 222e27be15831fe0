// Replacement for NGUI, written from the game's callers.
using UnityEngine;

public class UILabel : MonoBehaviour {
    public string text;
}
