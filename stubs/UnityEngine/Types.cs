// Stand-in for the Unity engine's value types, services and components that the game's scripts
// call (vectors, colours, time, input, screen, application, random numbers, JSON, sprites,
// animators, audio, 2D colliders, coroutine waits, scene loading): only those members, each doing
// what the scripts rely on, with text output in place of a screen, a speaker or a device.
using System;
using System.Text.Json;
using UnityStandIn;

namespace UnityEngine
{
    /// <summary>
    /// Engine calls run through the static Host: frame time is Host.Step scaled by timeScale, a key
    /// counts as pressed when it equals Host.keyDown, and printing, quitting and scene loads go to
    /// Host, while Animator, AudioSource and VideoPlayer only keep their last call in a property
    /// tests read.
    /// </summary>
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) : this(x, y, 0f) { }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0f);
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 MoveTowards(Vector2 current, Vector2 target, float maxDistanceDelta)
        {
            float dx = target.x - current.x, dy = target.y - current.y;
            float distance = (float)Math.Sqrt(dx * dx + dy * dy);
            if (distance <= maxDistanceDelta || distance == 0f) return target;
            return new Vector2(current.x + dx / distance * maxDistanceDelta, current.y + dy / distance * maxDistanceDelta);
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    public static class Time
    {
        public static float timeScale = 1f;
        public static float deltaTime => Host.Step * timeScale;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKeyDown(KeyCode key) => Host.keyDown == key;
    }

    public static class Screen
    {
        public static int width { get; private set; }
        public static int height { get; private set; }
        public static bool fullScreen { get; private set; }

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class Application
    {
        public static string persistentDataPath { get; internal set; }
        public static void OpenURL(string url) => Host.Print("Opening " + url);
        public static void Quit() => Host.QuitCalled = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Host.Print(message);
    }

    public static class Handheld
    {
        public static void Vibrate() => Host.Print("The device vibrates");
    }

    public static class Random
    {
        /// <summary>
        /// NextDouble is below 1, so this never returns max, unlike Unity, whose float Range
        /// includes both ends.
        /// </summary>
        public static float Range(float min, float max) => min + (float)Host.random.NextDouble() * (max - min);
        public static int Range(int min, int max) => Host.random.Next(min, max);
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions fields = new JsonSerializerOptions { IncludeFields = true };
        /// <summary>
        /// System.Text.Json with IncludeFields writes public fields and public properties and skips
        /// private fields, unlike Unity, which writes public and [SerializeField] fields but no
        /// properties.
        /// </summary>
        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), fields);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, fields);
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Animator : Behaviour
    {
        /// <summary>The last trigger set, in place of an animation.</summary>
        public string lastTrigger { get; private set; }
        public void SetTrigger(string name) => lastTrigger = name;
    }

    public class AudioSource : Behaviour
    {
        public bool mute;
        /// <summary>Whether Play has been called, in place of a sound.</summary>
        public bool played { get; private set; }
        public void Play() => played = true;
    }

    /// <summary>A circle of this radius around the object's position.</summary>
    public class Collider2D : Behaviour
    {
        public float radius = 0.5f;
    }

    public class Coroutine { }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public class AsyncOperation
    {
        internal string scene;
        public float progress { get; internal set; }
        public bool isDone { get; internal set; }
        public bool allowSceneActivation { get; set; } = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Host.LoadScene(sceneName);

        public static AsyncOperation LoadSceneAsync(string sceneName) =>
            Host.loading = new AsyncOperation { scene = sceneName };
    }
}

namespace UnityEngine.UI
{
    public class Image : Component
    {
        float fill = 1f;
        public Color color = new Color(1f, 1f, 1f, 1f);
        public float fillAmount
        {
            get => fill;
            set => fill = Math.Clamp(value, 0f, 1f);
        }
    }

    public class Text : Component
    {
        public string text = "";
        public Color color = new Color(1f, 1f, 1f, 1f);
    }
}

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
    }
}
