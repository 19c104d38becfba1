// Test helpers: each test starts the example's scenes afresh, in its own save folder, and plays
// them with the example's commands.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Play
{
    public static string Folder;

    /// <summary>Clears the scripts' static state, writes the given save (if any) and loads the scene.</summary>
    public static void Start(string scene = "0.Main", string save = null)
    {
        MainManager.SelectDifficult = 1;
        FontManager.Kor = true;
        Advertisement._5Dead = 0;
        Player.combo = HardPlayer.combo = ColorPlayer.combo = 0;
        NormalGameManager.sumcombo = HardGameManager.sumcombo = ColorGameManager.sumcombo = 0;
        SoundManager._SoundManagerisActive = SoundManager._BgmManagerisActive = true;
        Folder = Directory.CreateTempSubdirectory().FullName;
        if (save != null) File.WriteAllText(Path.Combine(Folder, "AchivementSave.txt"), save);
        Open(scene);
    }

    /// <summary>Starts the engine afresh on the current save folder and runs the scene's first frame.</summary>
    public static void Open(string scene)
    {
        Host.Reset(Folder);
        Scenes.Register();
        Host.Load(scene);
        Host.Frame();
    }

    public static void Do(params string[] commands)
    {
        foreach (string command in commands) Program.Command(command);
    }

    /// <summary>What the commands printed.</summary>
    public static string Printed(params string[] commands)
    {
        TextWriter before = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { Do(commands); }
        finally { Console.SetOut(before); }
        return output.ToString();
    }

    public static AchivementData Saved() =>
        JsonUtility.FromJson<AchivementData>(File.ReadAllText(Path.Combine(Folder, "AchivementSave.txt")));

    public static GameObject Object(string name) => Host.Objects.First(o => o.name == name);

    /// <summary>
    /// Waits for the next shape to come, taps the player's buttons so that its shape (and, in
    /// colour mode, its colour) matches it or not, and runs until the shape has met the player.
    /// </summary>
    public static ShapeObj Meet(bool match, bool matchColor = true)
    {
        ShapeObj shape = null;
        for (int i = 0; i < 500 && shape == null; i++)
        {
            shape = Host.Objects.Select(o => o.GetComponent<ShapeObj>())
                .Where(s => s != null && s.gameObject.activeInHierarchy && s.transform.position.x > -3f)
                .OrderBy(s => s.transform.position.x).FirstOrDefault();
            if (shape == null) Host.Frame();
        }
        dynamic player = Host.Find(typeof(MainManager).Assembly.GetType(Host.Scene switch
        {
            "2.Normal" => "Player",
            "3.Hard" => "HardPlayer",
            _ => "ColorPlayer",
        }));
        string type = player.GetType().Name;
        int taps = ((int)shape.objshape - (int)player.PlayerShape + 6) % 6;
        for (int i = match ? taps : taps == 0 ? 1 : 0; i > 0; i--) Do("tap " + type + ".IncreaseShape");
        if (type == "ColorPlayer")
        {
            taps = (shape.ObjShapeColor - (int)player.playershapecolorint + 7) % 7;
            for (int i = matchColor ? taps : taps == 0 ? 1 : 0; i > 0; i--) Do("tap ColorPlayer.ColorShape");
        }
        for (int i = 0; i < 500 && shape != null && shape.transform.position.x > -6.5f; i++) Host.Frame();
        return shape;
    }
}
