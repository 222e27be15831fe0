/*
 * On a UI click, passes this button's lensType index to LensHandler as the selected lens.
 */
using UnityEngine;

public class LensSelection : MonoBehaviour {
    public int lensType;

    void OnClick() {      
        LensHandler.SelectLens(lensType);
        
    }
}
