// The host's part: sets the save folder, registers the scenes, loads "0.Main", then passes on a
// player's commands, one a line, until the input ends or the game quits.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandIn;

public static class Program
{
    public static void Main(string[] args)
    {
        string folder = Path.GetFullPath(args.Length > 0 ? args[0] : "save");
        Directory.CreateDirectory(folder);
        Host.Reset(folder);
        Scenes.Register();
        Host.Load("0.Main");
        string line;
        while (!Host.QuitCalled && (line = Console.ReadLine()) != null) Command(line);
    }

    /// <summary>Runs one command: tap Type.Method, wait SECONDS, key NAME or show.</summary>
    public static void Command(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        if (words[0] == "tap" && words.Length == 2) Tap(words[1]);
        else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
            Host.RunSeconds(seconds);
        else if (words[0] == "key" && words.Length == 2 && Enum.TryParse(words[1], out KeyCode key))
        {
            Host.Press(key);
            Host.Frame();
        }
        else if (words[0] == "show") Show();
        else Console.WriteLine("Commands: tap Type.Method | wait SECONDS | key Escape | show");
    }

    // A button press: the public method on the active component of that type, handed over in the next frame.
    static void Tap(string target)
    {
        string[] parts = target.Split('.');
        Type type = typeof(MainManager).Assembly.GetType(parts[0]);
        Component script = type == null ? null : Host.Find(type);
        var method = script == null || parts.Length != 2 ? null : type.GetMethod(parts[1], Type.EmptyTypes);
        if (method == null)
        {
            Console.WriteLine("Nothing to tap: " + target);
            return;
        }
        Host.Tap(() => method.Invoke(script, null));
        Host.Frame();
    }

    // What the screen shows: each active object with a text, an image, a sprite or a shape, under its parent.
    static void Show()
    {
        Console.WriteLine("[" + Host.Scene + "]");
        foreach (GameObject root in Host.Objects.Where(o => o.transform.parent == null).ToList())
            foreach (string row in Rows(root, "")) Console.WriteLine(row);
    }

    static string[] Rows(GameObject o, string indent)
    {
        if (!o.activeSelf) return new string[0];
        var below = Enumerable.Range(0, o.transform.childCount)
            .SelectMany(i => Rows(o.transform.GetChild(i).gameObject, indent + "  ")).ToArray();
        string what = Describe(o);
        if (what == null && below.Length == 0) return below;
        return new[] { indent + o.name + (what ?? "") }.Concat(below).ToArray();
    }

    static string Describe(GameObject o)
    {
        string what = "";
        if (o.GetComponent<Text>() is Text t) what += $" text \"{t.text}\" alpha {t.color.a:0.##}";
        if (o.GetComponent<Image>() is Image i) what += $" image fill {i.fillAmount:0.##} alpha {i.color.a:0.##}";
        if (o.GetComponent<SpriteRenderer>() is SpriteRenderer s)
            what += $" sprite {s.sprite?.name ?? "none"} colour ({s.color.r:0.##}, {s.color.g:0.##}, {s.color.b:0.##})";
        if (o.GetComponent<ShapeObj>() is ShapeObj shape)
            what += $" shape {shape.objshape} colour {shape.ObjShapeColor} x {o.transform.position.x:0.00}";
        return what == "" ? null : ":" + what;
    }
}
