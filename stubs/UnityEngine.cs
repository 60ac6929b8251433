// Stand-in for the Unity engine. It is not Unity: it holds only the members that the game's scripts
// in src/ and the start in play/ call, each doing its plain work in a console program. Art is a
// named blank placeholder, sounds and web pages are printed, and play/ loads scenes and runs frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>Marks the object gone; play drops a destroyed GameObject from its scene.</summary>
        public static void Destroy(Object obj) => Owner(obj).destroyed = true;

        /// <summary>Keeps the GameObject when play loads the next scene.</summary>
        public static void DontDestroyOnLoad(Object target) => Owner(target).kept = true;

        static GameObject Owner(Object obj) => obj as GameObject ?? ((Component)obj).gameObject;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();
        public bool destroyed, kept;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = (Transform)AddComponent(typeof(Transform));
        }

        public void SetActive(bool value) => activeSelf = value;

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform : Component
    {
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public struct Bounds
    {
        public Vector3 size;
    }

    /// <summary>Draws the blank placeholder sprite, one unit square, stretched by the object's scale.</summary>
    public class SpriteRenderer : Component
    {
        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.localScale;
                return new Bounds { size = new Vector3(s.x, s.y, 0) };
            }
        }
    }

    public class Camera
    {
        public float orthographicSize = 5;
        public static Camera main { get; } = new Camera();
    }

    /// <summary>The stand-in screen, at Unity's default 1280 x 720.</summary>
    public static class Screen
    {
        public static int width => 1280;
        public static int height => 720;
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("open " + url);
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>An int from min up to max, max excluded; min when the range is empty.</summary>
        public static int Range(int min, int max) => max > min ? generator.Next(min, max) : min;
    }

    public static class Time
    {
        /// <summary>Seconds since the last frame; play sets it before each frame.</summary>
        public static float deltaTime { get; set; }
    }

    /// <summary>Values live in memory; Save writes them to a file in the working directory, read at start.</summary>
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        static readonly Dictionary<string, int> values = Load();

        static Dictionary<string, int> Load()
        {
            var read = new Dictionary<string, int>();
            if (File.Exists(FileName))
                foreach (string line in File.ReadAllLines(FileName))
                {
                    string[] pair = line.Split('=', 2);
                    if (pair.Length == 2 && int.TryParse(pair[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out int value))
                        read[pair[0]] = value;
                }
            return read;
        }

        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out int value) ? value : defaultValue;

        public static void SetInt(string key, int value) => values[key] = value;

        public static void Save()
        {
            var lines = new List<string>();
            foreach (var pair in values) lines.Add(pair.Key + "=" + pair.Value.ToString(CultureInfo.InvariantCulture));
            File.WriteAllLines(FileName, lines);
        }
    }

    /// <summary>A named placeholder for a sound.</summary>
    public class AudioClip : Object { }

    /// <summary>A named blank placeholder for a picture.</summary>
    public class Sprite : Object { }

    public class AudioSource : Component
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("♪ " + clip?.name);
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = string.Empty;
    }

    public class Image : Component
    {
        public Sprite sprite;
    }

    public class Button : Component
    {
        public bool interactable = true;
        public Image image = new Image();
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene asked for last; play loads it once the calling handler has returned.</summary>
        public static string Requested { get; set; }

        public static void LoadScene(string sceneName) => Requested = sceneName;
    }
}
