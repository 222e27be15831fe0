// The host, in place of Unity's scenes and player: builds the levels, runs frames, sends input and contacts.
using System;
using UnityEngine;

public static class Host {
    /// <summary>
    /// Loads the menu, level 0, then runs one command per input line until input ends or
    /// Application.Quit sets hasQuit; time moves only on a frames command.
    /// </summary>
    static void Main() {
        FillLevels();
        Application.LoadLevelAsync(0);
        string line;
        while (!Application.hasQuit && (line = Console.ReadLine()) != null) {
            Do(line);
        }
    }

    /// <summary>
    /// Index 0 builds the menu and 1 the game; the tests call this too, so the table exists without
    /// Main.
    /// </summary>
    public static void FillLevels() {
        Application.levels = new Action[] { Menu, Game };
    }

    /// <summary>
    /// Each object made here is in play and visible to Find at once, but wakes only at the next
    /// RunFrame.
    /// </summary>
    static GameObject Make(string name, float x = 0f, float y = 0f) {
        GameObject g = new GameObject(name);
        g.transform.position = new Vector3(x, y, 0f);
        return g;
    }

    static PlatformScript Platform(string name, float x) {
        GameObject g = Make(name, x, -2f);
        PlatformScript platform = g.AddComponent<PlatformScript>();
        platform.spriteRenderer = g.AddComponent<SpriteRenderer>();
        platform.spriteRenderer.sprite = new Sprite { name = name };
        return platform;
    }

    static void Menu() {
        Make("Play").AddComponent<PlayButton>();
        Make("Exit").AddComponent<ExitButton>();
    }

    static void Game() {
        GameObject player = Make("Player");
        player.tag = "Player";
        player.AddComponent<Rigidbody2D>();
        player.AddComponent<BoxCollider2D>();
        player.AddComponent<PlayerScript>();
        GameObject camera = Make("MainCamera", 0f, 1f);
        // position is a field of this Transform, so one coordinate can be set in place; the camera
        // starts at (0, 1, -10).
        camera.transform.position.z = -10f;
        camera.tag = "MainCamera";
        camera.AddComponent<Camera>();
        CameraFollowPixel follow = camera.AddComponent<CameraFollowPixel>();
        follow.player = player.transform;
        GameObject foreground = Make("Foreground");
        foreground.AddComponent<Renderer>();
        foreground.AddComponent<ForeGroundOffset>().cameraFollowScript = follow;

        GameManager gameManager = Make("GameManager").AddComponent<GameManager>();
        gameManager.KeysIcon = Make("KeysIcon");
        gameManager.KeysAmountLabel = Make("KeysLabel").AddComponent<UILabel>();
        Make("CoinManager").AddComponent<CoinManager>().coinLabel = Make("CoinLabel").AddComponent<UILabel>().gameObject;

        // inPlay false keeps the particle out of Find and the frame loop until Instantiate copies
        // it into play.
        Make("Flower", 3f).AddComponent<FlowerScript>().flowerParticlePrefab = new GameObject("FlowerParticle", false);
        Make("Key", 5f).AddComponent<KeyObject>();
        Make("Door", 7f).AddComponent<KeyDoor>();
        Make("Spikes", 9f).AddComponent<SpikeScript>().posReSpawn = Make("RespawnPoint", -2f).transform;
        TeleportGate exitGate = Make("TeleportGateExit", 20f, 15f).AddComponent<TeleportGate>();
        TeleportGate enterGate = Make("TeleportGateEnter", 12f).AddComponent<TeleportGate>();
        enterGate.goingToFloor = 1;
        // Only the entry gate gets a target, the exit gate at (20, 15); the exit gate gets no
        // gateTransform.
        enterGate.gateTransform = exitGate.transform;

        LensHandler lensHandler = Make("LensHandler").AddComponent<LensHandler>();
        string[] lensNames = { "LensBig", "LensSmall", "LensDistort", "LensWiden" };
        lensHandler.Lenses = new GameObject[4];
        lensHandler.lensButtons = new GameObject[4];
        // Lens i, its button and the button's lensType share index i, the number unlock and the
        // tests use.
        for (int i = 0; i < 4; i++) {
            GameObject lens = lensHandler.Lenses[i] = Make(lensNames[i]);
            lens.AddComponent<BoxCollider2D>();
            lens.AddComponent<LensCollision>();
            (lensHandler.lensButtons[i] = Make(lensNames[i] + "Button")).AddComponent<LensSelection>().lensType = i;
        }

        // The platform starts at (4, -2) with scale y 2, the state the lens tests expect restored.
        Platform("Platform", 4f).transform.localScale.y = 2f;
        PlatformScript bridge = Platform("Bridge", 6f);
        bridge.gameObject.AddComponent<BoxCollider2D>();
        bridge.isBridge = true;
        bridge.Bridge1Sprite = bridge.spriteRenderer.sprite = new Sprite { name = "Bridge1" };
        bridge.Bridge2Sprite = new Sprite { name = "Bridge2" };

        GroundGenerator ground = Make("GroundGenerator", -8f, -4f).AddComponent<GroundGenerator>();
        ground.PlatformGroundPrefab = new GameObject("Ground", false);
        ground.BackgroundPrefab = new GameObject("Background", false);
        // The tests expect these values to give four ground clones 2 apart from x -8.
        ground.PlatformsToGenerate = 4;
        ground.PlatformWidth = 2f;
        ground.BackgroundWidth = 5f;
        Make("LevelDataReader").AddComponent<LevelDataReader>().block = new GameObject("Block", false);
    }

    /// <summary>
    /// Prints a notice and returns null for a missing or inactive object, so the commands below
    /// skip their work rather than throw.
    /// </summary>
    static GameObject Find(string name) {
        GameObject g = GameObject.Find(name);
        if (g == null) {
            Console.WriteLine(name + ": no active object in play");
        }
        return g;
    }

    /// <summary>
    /// Splits a command on spaces; an empty line or unknown word does nothing, while a missing or
    /// malformed argument throws from the index or Parse.
    /// </summary>
    public static void Do(string line) {
        string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        switch (w.Length > 0 ? w[0] : "") {
            case "frames":
                for (int i = int.Parse(w[1]); i > 0; i--) {
                    GameObject.RunFrame();
                }
                break;
            case "press":
                // The word must name a KeyCode member; pressing a key already held does not make
                // it newly down again.
                Input.Press(Enum.Parse<KeyCode>(w[1]));
                break;
            case "release":
                Input.Release(Enum.Parse<KeyCode>(w[1]));
                break;
            case "mouse":
                Input.mousePosition = new Vector3(float.Parse(w[1]), float.Parse(w[2]), 0f);
                break;
            case "unlock":
                LensHandler.UnlockLens(int.Parse(w[1]));
                break;
            case "click":
                GameObject button = Find(w[1]);
                button?.SendMessage("OnMouseDown");
                button?.SendMessage("OnClick");
                break;
            case "enter":
            case "stay":
            case "exit":
                // The second object defaults to Player and is looked up only when the first
                // exists, so a missing target prints one notice.
                GameObject target = Find(w[1]), other = target == null ? null : Find(w.Length > 2 ? w[2] : "Player");
                if (other != null) {
                    // "stay" becomes OnTriggerStay2D; the argument is other's first Collider2D, or
                    // null when it has none.
                    target.SendMessage("OnTrigger" + char.ToUpper(w[0][0]) + w[0].Substring(1) + "2D", other.GetComponent<Collider2D>());
                    if (w[0] == "enter") {
                        // Enter also sends a collision holding the other object, for scripts that
                        // use contacts, not triggers.
                        target.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other });
                    }
                }
                break;
            case "show":
                // Prints name, position and scale, then the label text if there is a UILabel, then
                // the sprite name for a SpriteRenderer or the texture offset x for any other
                // Renderer.
                GameObject g = Find(w[1]);
                UILabel label = g?.GetComponent<UILabel>();
                Renderer renderer = g?.GetComponent<Renderer>();
                if (g != null) {
                    Console.WriteLine(g.name + ": active, at " + g.transform.position + ", scale " + g.transform.localScale
                        + (label != null ? ", label " + label.text : "")
                        + (renderer is SpriteRenderer s ? ", sprite " + s.sprite.name : renderer != null ? ", texture offset " + renderer.material.mainTextureOffset.x : ""));
                }
                break;
        }
    }
}
