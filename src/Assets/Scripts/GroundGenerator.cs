/*
 * At startup, lays a row of platform prefabs and then a row of background prefabs side by side
 * from this object's position. Each copy is parented to this object. The number of backgrounds is
 * worked out so their row is longer than the platform row.
 */
using UnityEngine;

public class GroundGenerator : MonoBehaviour {
    public GameObject BackgroundPrefab;
    public GameObject PlatformGroundPrefab;
    public int PlatformsToGenerate;
    private int BackgroundsToGenerate;
    public float PlatformWidth;
    public float BackgroundWidth;

    private Vector3 PosGenerateStart;
    private Vector3 PosGeneratePlatformCurr;
    private Vector3 PosGenerateBackgroundCurr;
    private Vector3 BackgroundZ;

    public SpriteRenderer backgroundRenderer;

    void Awake() {
        // Backgrounds sit 5 units above and 10 units behind the platforms' row.
        BackgroundZ = new Vector3(0f, 5f, 10f);
        PosGeneratePlatformCurr = Vector3.zero;
        PosGenerateStart = transform.position;
        // Truncating after adding 1 always overshoots the platform row. Example: 10 platforms of
        // width 2 with background width 6 give 20/6 + 1 = 4.33, so 4 backgrounds cover 24 units
        // against 20.
        BackgroundsToGenerate = (int)((PlatformWidth * PlatformsToGenerate)/BackgroundWidth + 1f);
        Debug.Log(BackgroundsToGenerate);

        //generate platforms
        for (int i = 0; i < PlatformsToGenerate; i++) {
            PosGeneratePlatformCurr = PosGenerateStart + new Vector3(i*PlatformWidth, 0f, 0f);
            GameObject PlatformGround = Instantiate(PlatformGroundPrefab, PosGeneratePlatformCurr, Quaternion.identity) as GameObject;
            PlatformGround.transform.parent = transform;
        }

        //generate backgrounds
        for (int i = 0; i < BackgroundsToGenerate; i++) {
            PosGenerateBackgroundCurr = PosGenerateStart + new Vector3(i * BackgroundWidth, 0f, 0f);
            GameObject Background = Instantiate(BackgroundPrefab, PosGenerateBackgroundCurr + BackgroundZ, Quaternion.identity) as GameObject;
            Background.transform.parent = transform;
        }


    }


}
