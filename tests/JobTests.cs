/*
 * xUnit tests that play the game level through Host.Do commands and check positions, scales,
 * labels and which objects are active. The constructor sends console output to a per-test writer,
 * releases Space, loads level 1 and runs one frame, so each test starts on a fresh, woken game
 * scene. Engine state such as Time.time is static and keeps growing, so timings count from each
 * test's start. Expected strings follow the stub Vector3 format, which drops trailing zeros.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests {
    readonly StringWriter log = new StringWriter();

    /// <summary>
    /// Releasing Space undoes a press left by an earlier test, since Input is static; Load's frame
    /// then clears any newly-down key.
    /// </summary>
    public JobTests() {
        System.Console.SetOut(log);
        Input.Release(KeyCode.Space);
        Load(1);
    }

    /// <summary>
    /// One frame after loading gives each new object Awake, OnEnable, one FixedUpdate and one
    /// Update before the test body runs.
    /// </summary>
    static void Load(int level) {
        Host.FillLevels();
        Application.LoadLevelAsync(level);
        Host.Do("frames 1");
    }

    static void Do(params string[] lines) {
        foreach (string line in lines) {
            Host.Do(line);
        }
    }

    static GameObject Find(string name) {
        return GameObject.Find(name);
    }

    static string At(string name) {
        return Find(name).transform.position + " " + Find(name).transform.localScale;
    }

    /// <summary>
    /// Covers every object in play with that name, inactive ones too, joined by spaces; the result
    /// is empty when there is none.
    /// </summary>
    static string Positions(string name) {
        return string.Join(" ", GameObject.all.FindAll(g => g.name == name).ConvertAll(g => g.transform.position));
    }

    static void Place(int lens) {
        Do("unlock " + lens, "click " + LensHandler.instance.Lenses[lens].name + "Button", "press Mouse1", "release Mouse1", "frames 1");
    }

    [Fact]
    public void PlayLoadsTheGameLevel() {
        Load(0);
        Do("click Play", "frames 1");
        Assert.Contains("PLAY", log.ToString());
        Assert.Null(Find("Play"));
        Assert.NotNull(Find("Player"));
    }

    [Fact]
    public void ExitEndsTheGame() {
        Load(0);
        Do("click Exit");
        Assert.Contains("EXIT", log.ToString());
        Assert.True(Application.hasQuit);
    }

    [Fact]
    public void LevelStartSetsTheWindowAndHidesTheKeyIconAndLensButtons() {
        // These are values the level must overwrite, so the assert shows level start set 720 x 480
        // windowed.
        Screen.width = 1;
        Screen.fullScreen = true;
        Load(1);
        Assert.Equal((720, 480, false), (Screen.width, Screen.height, Screen.fullScreen));
        Assert.All(new[] { "KeysIcon", "LensBigButton", "LensSmallButton", "LensDistortButton", "LensWidenButton" }, name => Assert.Null(Find(name)));
    }

    [Fact]
    public void SpaceRunsThePlayerAndTheCameraAndForegroundFollow() {
        // Fifty frames of 0.02 s are one second of play; the camera copies the player's x exactly,
        // and the foreground offset is checked to three decimals.
        Do("press Space", "frames 50");
        float x = Find("Player").transform.position.x;
        Assert.True(x > 0.5f);
        Assert.Equal(x, Find("MainCamera").transform.position.x);
        Assert.Equal(x, Find("Foreground").GetComponent<Renderer>().material.mainTextureOffset.x, 3);
    }

    [Fact]
    public void FlowersCountAndLeaveAParticleForTwoSeconds() {
        Object.Instantiate(Find("Flower"), Vector3.zero, Quaternion.identity);
        UILabel label = Find("CoinLabel").GetComponent<UILabel>();
        // 96 frames advance Time.time by 1.92 s, short of two seconds, so the particle is still
        // there; 10 more frames reach 2.12 s and it is gone.
        Do("enter Flower", "frames 96");
        Assert.Equal("x1", label.text);
        Assert.Null(Find("Flower"));
        Assert.NotNull(Find("FlowerParticle(Clone)"));
        Do("frames 10");
        Assert.Null(Find("FlowerParticle(Clone)"));
        Do("enter Flower(Clone)");
        Assert.Equal("x2", label.text);
    }

    [Fact]
    public void KeysCountAndOnlyTheFirstShowsTheIcon() {
        Object.Instantiate(Find("Key"), Vector3.zero, Quaternion.identity);
        GameManager manager = GameManager.instance;
        Do("enter Key", "frames 1");
        Assert.Equal("x1", manager.KeysAmountLabel.text);
        Assert.Null(Find("Key"));
        Assert.True(manager.KeysIcon.activeSelf);
        manager.KeysIcon.SetActive(false);
        Do("enter Key(Clone)");
        Assert.Equal("x2", manager.KeysAmountLabel.text);
        Assert.False(manager.KeysIcon.activeSelf);
    }

    [Fact]
    public void DoorOpensOnlyWithAKey() {
        Do("enter Door", "frames 1");
        Assert.Contains("You Don't Have Enough Keys", log.ToString());
        Assert.NotNull(Find("Door"));
        // Both contacts come before the frame, so the key just picked up is spent at the door and
        // the count returns to x0.
        Do("enter Key", "enter Door", "frames 1");
        Assert.Null(Find("Door"));
        Assert.Equal("x0", GameManager.instance.KeysAmountLabel.text);
    }

    [Fact]
    public void ClickedLensButtonShowsThatLensAloneFollowingTheMouse() {
        // With the 720 x 480 window and the camera at (0, 1), mouse (540, 360) maps to x 0 +
        // (2*540/720 - 1) * 5 * 720/480 = 3.75 and y 1 + (2*360/480 - 1) * 5 = 3.5 through the
        // stub ScreenToWorldPoint.
        Do("unlock 1", "click LensSmallButton", "mouse 540 360", "frames 1");
        Assert.Equal(new[] { false, true, false, false }, System.Array.ConvertAll(LensHandler.instance.Lenses, l => l.activeSelf));
        Assert.Equal("(3.75, 3.5, 0) (1, 1, 1)", At("LensHandler"));
    }

    [Fact]
    public void RightClickPlacesTheLensThenLiftsItAndResetsThePlatform() {
        Place(0);
        string placed = At("LensHandler");
        Do("mouse 0 0", "stay Platform LensBig", "frames 5");
        Assert.Equal(placed, At("LensHandler"));
        Assert.Equal("(4, -1.75, 0) (1, 3.75, 1)", At("Platform"));
        Do("press Mouse1", "release Mouse1", "frames 5");
        Assert.Null(Find("LensBig"));
        Assert.Equal("(4, -2, 0) (1, 2, 1)", At("Platform"));
    }

    [Fact]
    public void PlacedLensesReshapePlatformsWhileTheyOverlap() {
        Place(1);
        Do("stay Platform LensSmall", "frames 2");
        Assert.InRange(Find("Platform").transform.localScale.y, 1f, 1.5f);
        Do("frames 3");
        Assert.Equal("(4, -2.25, 0) (1, 0.25, 1)", At("Platform"));
        // enter LensSmall defaults to the Player as the other object, which logs Collision On
        // Lens.
        Do("exit Platform LensSmall", "enter LensSmall", "frames 5");
        Assert.Equal("(4, -2, 0) (1, 2, 1)", At("Platform"));
        Assert.Contains("Collision On Lens", log.ToString());
        Place(3);
        SpriteRenderer sprite = Find("Bridge").GetComponent<SpriteRenderer>();
        BoxCollider2D collider = Find("Bridge").GetComponent<BoxCollider2D>();
        Do("stay Bridge LensWiden");
        Assert.Equal(("Bridge2", 2f, "(7, -2, 0)"), (sprite.sprite.name, collider.size.x, Positions("Bridge")));
        Do("exit Bridge LensWiden");
        Assert.Equal(("Bridge1", 0.75f, "(6, -2, 0)"), (sprite.sprite.name, collider.size.x, Positions("Bridge")));
    }

    [Fact]
    public void SpikesSlideThePlayerBackToTheRespawnPointOverHalfASecond() {
        // 12 frames are 0.24 s, about halfway through the half-second slide from x 0 toward -2; 14
        // more reach 0.52 s, past the end, so the player rests exactly at the respawn point.
        Do("enter Spikes", "frames 12");
        Assert.InRange(Find("Player").transform.position.x, -1.5f, -0.5f);
        Do("frames 14");
        Assert.Equal("(-2, 0, 0)", Positions("Player"));
    }

    [Fact]
    public void OnlyThePlayerEnteringTeleportGateEnterIsTeleported() {
        Do("enter TeleportGateExit", "enter TeleportGateEnter Bridge");
        Assert.Equal("(0, 1, -10)", Positions("MainCamera"));
        Do("enter TeleportGateEnter");
        // No frame runs after the teleport, so CameraFollowPixel has not moved the camera's x from
        // 0 while its y is 15; the player lands on the exit gate.
        Assert.Equal("(0, 15, -10) (20, 15, 0)", Positions("MainCamera") + " " + Positions("Player"));
    }

    [Fact]
    public void GroundGeneratorLaysPlatformsInARowAndBackgroundsBehind() {
        Assert.Equal("(-8, -4, 0) (-6, -4, 0) (-4, -4, 0) (-2, -4, 0)", Positions("Ground(Clone)"));
        Assert.Equal("(-8, 1, 10) (-3, 1, 10)", Positions("Background(Clone)"));
    }

    [Fact]
    public void LevelDataPlacesABlockForEachItemAndNoneWithoutTheFile() {
        Assert.Equal("(-8.3, -3, 0) (-7.05, -3, 0) (-5.8, -1.75, 0) (-3.3, -0.5, 0)", Positions("Block(Clone)"));
        string path = Application.streamingAssetsPath;
        // A fresh empty folder has no level file, so the reload must make no blocks; the path is
        // restored before the assert so a failure cannot leave it changed.
        Application.streamingAssetsPath = Directory.CreateTempSubdirectory().FullName;
        Load(1);
        Application.streamingAssetsPath = path;
        Assert.Empty(Positions("Block(Clone)"));
    }
}
