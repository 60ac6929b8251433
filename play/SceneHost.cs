// Plays Unity's scene part for the scripts in src/: the scene table, loading a scene, filling the
// scripts' public fields, Awake/Start/Update, the player's button presses and the screen they show.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SceneHost
{
    /// <summary>Each scene the scripts load, and the scripts it holds.</summary>
    public static readonly Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        ["main"] = new[] { typeof(chinh), typeof(battu) },
        ["maincong"] = new[] { typeof(maincong) },
        ["phepcong"] = new[] { typeof(phepcong) },
        ["phepcongtrain"] = new[] { typeof(phepcong1) },
        ["maindungsai"] = new[] { typeof(maindungsai) },
        ["dungsai"] = new[] { typeof(choidungsai) },
        ["dungsaitrain"] = new[] { typeof(traindungsai) },
        ["mainBangCuuChuong"] = new[] { typeof(quanlymain) },
        ["choicuuchuong"] = new[] { typeof(cuuChuong) },
        ["choicuuchuongtrain"] = new[] { typeof(traincuuchuong) },
        ["mainsosanh"] = new[] { typeof(mainsosanh) },
        ["mainsoanh"] = new[] { typeof(sosanh) },
        ["mainsoanhtrain"] = new[] { typeof(sosanh1) },
        ["mainnhap"] = new[] { typeof(mainnhap) },
        ["input"] = new[] { typeof(nhaptoan) },
        ["traininput"] = new[] { typeof(nhaptoantrain) },
    };

    /// <summary>The button each handler is wired to; a press goes through only while all of them are on.</summary>
    static readonly Dictionary<string, string[]> Wiring = new Dictionary<string, string[]>
    {
        ["chona"] = new[] { "ca" }, ["chonb"] = new[] { "cb" }, ["chonc"] = new[] { "cc" }, ["chond"] = new[] { "cd" },
        ["nhana"] = new[] { "ca" }, ["nhanb"] = new[] { "cb" }, ["nhanc"] = new[] { "cc" }, ["nhand"] = new[] { "cd" },
        ["nhandung"] = new[] { "nutdung" }, ["nhansai"] = new[] { "nutsai" },
        ["nhanlon"] = new[] { "lon" }, ["nhanbang"] = new[] { "bang" }, ["nhanbe"] = new[] { "be" },
        ["nhan1"] = new[] { "a1" }, ["nhan2"] = new[] { "a2" }, ["nhan3"] = new[] { "a3" }, ["nhan4"] = new[] { "a4" },
        ["nhan5"] = new[] { "a5" }, ["nhan6"] = new[] { "a6" }, ["nhan7"] = new[] { "a7" }, ["nhan8"] = new[] { "a8" },
        ["nhan9"] = new[] { "a9" }, ["nhanz"] = new[] { "a0" }, ["nhanxoa"] = new[] { "xoa" },
        ["nhansubmid"] = new[] { "sumit" },
        ["nhannext"] = new[] { "tiep" }, ["nhantruoc"] = new[] { "sau" },
        ["nhanbegin"] = new[] { "begin" },
    };

    readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();

    public string Scene { get; private set; }

    /// <summary>How many scenes have been loaded, a reload of the same scene too.</summary>
    public int Loads { get; private set; }

    /// <summary>A new start of the game: no script object of an earlier start is left in a static field.</summary>
    public SceneHost()
    {
        foreach (Type type in Scenes.Values.SelectMany(t => t))
            foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (typeof(MonoBehaviour).IsAssignableFrom(field.FieldType)) field.SetValue(null, null);
        SceneManager.Requested = null;
    }

    /// <summary>Drops the old scene's objects, bar those kept, and builds, wakes and starts the new one.</summary>
    public void Load(string name)
    {
        if (!Scenes.TryGetValue(name, out Type[] types)) throw new ArgumentException("no scene named " + name);
        Scene = name;
        Loads++;
        scripts.RemoveAll(s => !s.gameObject.kept);
        var background = new GameObject("background");
        background.AddComponent(typeof(SpriteRenderer));
        var fresh = new List<MonoBehaviour> { (MonoBehaviour)background.AddComponent(typeof(scale)) };
        foreach (Type type in types)
        {
            var script = (MonoBehaviour)new GameObject(type.Name).AddComponent(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                object value = Fill(field.FieldType, field.Name);
                if (value != null) field.SetValue(script, value);
            }
            fresh.Add(script);
        }
        scripts.AddRange(fresh);
        foreach (MonoBehaviour script in fresh) Call(script, "Awake");
        foreach (MonoBehaviour script in fresh) Call(script, "Start");
        Sweep();
    }

    static object Fill(Type type, string name)
    {
        if (typeof(Component).IsAssignableFrom(type)) return new GameObject(name).AddComponent(type);
        if (type == typeof(GameObject))
        {
            var panel = new GameObject(name);
            panel.SetActive(name == "begin");
            return panel;
        }
        if (type == typeof(Sprite) || type == typeof(AudioClip))
        {
            var asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        return null;
    }

    static void Call(MonoBehaviour script, string method)
    {
        MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
        if (info != null && !script.gameObject.destroyed) info.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    /// <summary>The button handlers the player can press now: each public method of the scripts in the scene.</summary>
    public IEnumerable<string> Methods => scripts.SelectMany(s => s.GetType()
        .GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
        .Where(m => m.GetParameters().Length == 0 && !m.IsSpecialName).Select(m => m.Name)).Distinct();

    /// <summary>Presses the button wired to a handler; false when there is no such handler or its button is off.</summary>
    public bool Press(string method)
    {
        foreach (MonoBehaviour script in scripts.ToList())
        {
            MethodInfo info = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (info == null) continue;
            if (Wiring.TryGetValue(method, out string[] wired) && !wired.All(w => IsOn(script, w))) return false;
            info.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
            Sweep();
            return true;
        }
        return false;
    }

    static bool IsOn(MonoBehaviour script, string field)
    {
        object value = script.GetType().GetField(field)?.GetValue(script);
        return value is Button button ? button.interactable : value is GameObject panel ? panel.activeSelf : true;
    }

    /// <summary>Runs one frame: Update on every script, deltaTime seconds after the last.</summary>
    public void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (MonoBehaviour script in scripts.ToList()) Call(script, "Update");
        Sweep();
    }

    /// <summary>Removes destroyed objects and loads the scene a handler asked for.</summary>
    void Sweep()
    {
        scripts.RemoveAll(s => s.gameObject.destroyed);
        string next = SceneManager.Requested;
        SceneManager.Requested = null;
        if (next != null) Load(next);
    }

    /// <summary>The scripts of a type that are in the scene now, kept ones included.</summary>
    public IEnumerable<T> All<T>() where T : MonoBehaviour => scripts.OfType<T>();

    /// <summary>Everything the screen shows, one line a name: texts, buttons, panels and the background's scale.</summary>
    public Dictionary<string, string> Screen()
    {
        var screen = new Dictionary<string, string>();
        foreach (MonoBehaviour script in scripts)
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                object value = field.GetValue(script);
                if (value is Text text) screen[field.Name] = text.text;
                else if (value is Button button) screen[field.Name] = (button.interactable ? "on" : "off") + (button.image.sprite != null ? " " + button.image.sprite.name : "");
                else if (value is GameObject panel) screen[field.Name] = panel.activeSelf ? "shown" : "hidden";
            }
        Vector3 s = scripts.OfType<scale>().Single().transform.localScale;
        screen["background"] = string.Format(CultureInfo.InvariantCulture, "scale {0:0.##} x {1:0.##}", s.x, s.y);
        return screen;
    }

    /// <summary>What one line of the screen shows.</summary>
    public string this[string name] => Screen()[name];
}
