// The game's five scenes, built in code on the stand-in engine in place of Unity's scene files:
// every object and field that the scripts read, set as the inspector would. Missing art is a
// blank placeholder (a Sprite with only a name).
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityStandIn;

public static class Scenes
{
    /// <summary>
    /// Index i becomes the prefab's objshape i + 1, so Circle is shape 1 and Hexagon shape 6; the
    /// same order names the player's placeholder sprites.
    /// </summary>
    static readonly string[] ShapeNames = { "Circle", "WaterDrop", "Triangle", "Square", "Pentagon", "Hexagon" };

    // Red, orange, yellow, green, blue, navy, purple: colour n of ColorPlayer is entry n-1.
    static readonly Color[] ShapeColors =
    {
        new Color(1f, 0f, 0f, 1f), new Color(1f, 0.5f, 0f, 1f), new Color(1f, 1f, 0f, 1f), new Color(0f, 1f, 0f, 1f),
        new Color(0f, 0f, 1f, 1f), new Color(0f, 0f, 0.5f, 1f), new Color(0.5f, 0f, 1f, 1f),
    };

    public static void Register()
    {
        Host.Register("0.Main", MainMenu);
        Host.Register("1.Loading", Loading);
        // The three modes share Game; only the two types and the player's two field names for its
        // manager change, and Inspect sets each of those two names that the player class declares.
        Host.Register("2.Normal", () => Game(typeof(Player), typeof(NormalGameManager), "nmgm", "normalgamemanager"));
        Host.Register("3.Hard", () => Game(typeof(HardPlayer), typeof(HardGameManager), "Hgm", "hardgamemanager"));
        Host.Register("4.Color", () => Game(typeof(ColorPlayer), typeof(ColorGameManager), "Cgm", "colorgamemanager"));
    }

    static void MainMenu()
    {
        // The SaveManager comes first, so it has loaded the save before the others start.
        SaveManager save = Make("SaveManager").AddComponent<SaveManager>();
        GameObject canvas = Make("Canvas");
        GameObject menu = Make("MainManager");
        MainManager main = menu.AddComponent<MainManager>();
        Text difficult = Label("Difficulttext", canvas, "");
        GameObject korLabels = Make("KorDifficult", canvas);
        GameObject window = Panel("AchivementWindow", canvas);
        // KorDifficult gets three labels, each named by its own text; Sound gets the two switch
        // images BgmOff and SoundOff in that order, both inactive at first.
        Inspect(main, ("savemanager", save), ("advertisement", menu.AddComponent<Advertisement>()),
            ("videop", Make("Video").AddComponent<VideoPlayer>()), ("BackGround", Make("BackGround", canvas).AddComponent<Image>().gameObject),
            ("Difficulttext", difficult), ("KorDifficult", new[] { "일반 모드", "하드 모드", "컬러 모드" }.Select(t => Label(t, korLabels, t).gameObject).ToArray()),
            ("Sound", new[] { Make("BgmOff", canvas, false), Make("SoundOff", canvas, false) }.Select(o => o.AddComponent<Image>().gameObject).ToArray()),
            ("SettingObj", Panel("SettingWindow", canvas)), ("LeaderBoardobj", Panel("LeaderBoardWindow", canvas)),
            ("AchivementBoardObj", window));
        Make("ScreenHold").AddComponent<ScreenHold>();
        Inspect(Make("LeaderManager").AddComponent<LeaderManager>(),
            ("leader", Panel("LeaderPanel", canvas)), ("AchivementUI", Panel("AchivementPanel", canvas)));

        // The window comes from Panel and so starts inactive, which keeps both row sets under it
        // out of the active hierarchy until something activates the window.
        AchivementText text = window.AddComponent<AchivementText>();
        GameObject engRows = Make("EnglishRows", window), korRows = Make("KoreanRows", window);
        // The English and Korean rows are two parallel sets of 116 rows under the same window.
        Inspect(text, ("savemanager", save), ("EngAchivementtt", Rows(engRows)), ("KorAchivementtt", Rows(korRows)));
        // EngFont groups the difficulty text with the English rows, and KorFont groups the Korean
        // labels with the Korean rows.
        Inspect(Make("FontManager").AddComponent<FontManager>(),
            ("EngFont", new[] { difficult.gameObject, engRows }), ("KorFont", new[] { korLabels, korRows }));

        GameObject music = Make("SoundManager");
        // Sounds is an empty array, not null, because SoundManager.Update reads the Length of both
        // arrays every frame; the game scenes fill Sounds and leave Bgms empty instead.
        Inspect(music.AddComponent<SoundManager>(), ("Sounds", new AudioSource[0]), ("Bgms", new[] { Make("Bgm", music).AddComponent<AudioSource>() }));
        Achivements(save, canvas);
    }

    /// <summary>
    /// This scene holds only a fade image and the manager that uses it; LoadingManager's fade field
    /// is public, so it is assigned directly instead of through Inspect.
    /// </summary>
    static void Loading()
    {
        GameObject fade = Make("Fade", Make("Canvas"));
        fade.AddComponent<Image>();
        Make("LoadingManager").AddComponent<LoadingManager>().fade = fade;
    }

    // One builder for the three modes: the player's and the manager's types and the player's two
    // fields that name the manager.
    static void Game(Type playerType, Type managerType, string managerField, string managerField2)
    {
        GameObject saveObject = Make("SaveManager");
        SaveManager save = saveObject.AddComponent<SaveManager>();
        GameObject canvas = Make("Canvas");
        // Pause shares the SaveManager's GameObject and gets the same SaveManager reference.
        Inspect(saveObject.AddComponent<Pause>(), ("savemanager", save), ("PauseWindow", Panel("PauseWindow", canvas)));

        GameObject sound = Make("SoundManager");
        // The order is button, hurt, pass; the player gets these GameObjects and the SoundManager
        // gets their AudioSources, so both see the same order.
        GameObject[] sounds = { Make("ButtonSound", sound), Make("HurtSound", sound), Make("PassSound", sound) };
        Inspect(sound.AddComponent<SoundManager>(), ("Sounds", sounds.Select(o => o.AddComponent<AudioSource>()).ToArray()), ("Bgms", new AudioSource[0]));

        // The holder is inactive, so the templates are not active in the hierarchy; Instantiate
        // copies one with a null parent and the copy keeps the template's own activeSelf, which is
        // true, so a spawned shape is active.
        GameObject holder = Make("Prefabs", null, false);
        GameObject[] shapes = ShapeNames.Select((n, i) =>
        {
            GameObject shape = Make(n, holder);
            shape.tag = "Shape";
            shape.AddComponent<ShapeObj>().objshape = i + 1;
            shape.AddComponent<Collider2D>();
            shape.AddComponent<SpriteRenderer>().sprite = new Sprite { name = n };
            return shape;
        }).ToArray();
        GameObject spawn = Make("SpawnPoint");
        // The spawn point is 16 units to the right of the player, who stands at x -6.
        spawn.transform.position = new Vector3(10f, 0f);

        GameObject playerObject = Make("Player");
        playerObject.transform.position = new Vector3(-6f, 0f);
        playerObject.AddComponent<Collider2D>();
        GameObject body = Make("PlayerShape", playerObject);
        body.AddComponent<SpriteRenderer>();
        body.AddComponent<Animator>();
        // Both components exist before either is inspected, because each is handed a reference to
        // the other.
        Component manager = Make("GameManager").AddComponent(managerType);
        Component player = playerObject.AddComponent(playerType);
        // The player gets the same ShapeColors array as the manager, so colour n means the same
        // colour on both sides.
        Inspect(player, ("savemanager", save), ("playerhpbar", Make("HpBar", canvas).AddComponent<Image>()),
            ("ShakeCamera", Make("Camera").transform), ("playerShapeImage", ShapeNames.Select(n => new Sprite { name = n }).ToArray()),
            ("playershapecolor", ShapeColors), ("_soundmager", sounds), ("DieWin", Panel("DieWindow", canvas)),
            ("Endingtime", 0.5f), (managerField, manager), (managerField2, manager));
        Inspect(manager, ("savemanager", save), ("player", player), ("shapes", shapes), ("spawnpoint", spawn.transform),
            ("shapecolor", ShapeColors), ("distancetext", Label("DistanceText", canvas, "0M")),
            ("combotext", Label("ComboText", canvas, "", false)),
            ("RightArrow", Make("RightArrow", canvas).AddComponent<Animator>()), ("LeftArrow", Make("LeftArrow", canvas).AddComponent<Animator>()));
        Achivements(save, canvas);
    }

    // The achievement pop-ups: 110 English and 110 Korean prefabs, kept under an inactive holder.
    static void Achivements(SaveManager save, GameObject canvas)
    {
        // The holder is inactive, so the 110 English and 110 Korean templates stay hidden until
        // they are copied.
        GameObject holder = Make("PopUps", null, false);
        GameObject shows = Make("Achivements");
        // AchivementShow's savemanager field is public, so it is set directly.
        shows.AddComponent<AchivementShow>().savemanager = save;
        Inspect(shows.AddComponent<AchivementShow_2>(), ("savemanager", save), ("achivementparent", Make("PopUpParent", canvas).transform),
            ("Eng_AchivementPop_ups", PopUps(holder, "Achievement")), ("Kor_AchivementPop_ups", PopUps(holder, "업적")));
    }

    static GameObject[] PopUps(GameObject holder, string title) => Enumerable.Range(0, 110).Select(i =>
    {
        // Pop-ups are named by the title and an index from 0 to 109, and each has a Text child
        // showing those same words.
        GameObject popup = Make(title + " " + i, holder);
        popup.AddComponent<Image>();
        Label("Text", popup, title + " " + i);
        return popup;
    }).ToArray();

    // A row of the achievements screen: child 0 holds the progress text, child 1 is the done marker.
    static Transform[] Rows(GameObject parent) => Enumerable.Range(0, 116).Select(i =>
    {
        // Progress is created before Done, which gives them child indexes 0 and 1; Done starts
        // inactive.
        GameObject row = Make("Row " + i, parent);
        Label("Text", Make("Progress", row), "");
        Make("Done", row, false).AddComponent<Image>();
        return row.transform;
    }).ToArray();

    static GameObject Make(string name, GameObject parent = null, bool active = true)
    {
        var o = new GameObject(name);
        // With worldPositionStays false, the local position stays zero, so a new child sits
        // exactly at its parent's position.
        if (parent != null) o.transform.SetParent(parent.transform, false);
        // Activity is set after parenting; an active child of an inactive parent is still inactive
        // in the hierarchy.
        o.SetActive(active);
        return o;
    }

    // A window or panel: an image, closed at first.
    static GameObject Panel(string name, GameObject parent)
    {
        GameObject panel = Make(name, parent, false);
        panel.AddComponent<Image>();
        return panel;
    }

    /// <summary>
    /// Passing false for active lets a label start hidden, as the combo text does.
    /// </summary>
    static Text Label(string name, GameObject parent, string text, bool active = true)
    {
        Text label = Make(name, parent, active).AddComponent<Text>();
        label.text = text;
        return label;
    }

    // Sets serialized fields, public or private, as the inspector does; a field the script lacks is passed over.
    static void Inspect(object script, params (string field, object value)[] values)
    {
        // SetValue throws an ArgumentException when a value does not fit the field's type, so a
        // misspelled field name is skipped, but a wrongly typed value stops the scene build.
        foreach (var (field, value) in values)
            script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.SetValue(script, value);
    }
}
