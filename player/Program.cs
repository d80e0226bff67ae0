// The start: a console host that does Unity's part for the game (boot scene, frame loop, taps, scene changes).
// It boots "Sound_Obj" as the boot scene holds it, then reads commands from standard input, one a line ('#' starts a comment).
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static readonly Assembly game = typeof(Sound_Play).Assembly, engine = typeof(GameObject).Assembly;

    static void Main()
    {
        SceneManager.sceneLoaded += (scene, mode) => Console.WriteLine("scene loaded: " + scene.name);
        Boot();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            int hash = line.IndexOf('#');
            string[] words = (hash >= 0 ? line.Substring(0, hash) : line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            if (words[0] == "quit") break;
            try { Run(words); }
            catch (Exception e) { Console.WriteLine("error: " + e.Message); }
        }
        PlayerPrefs.Save();
    }

    // The boot scene's effect sounds, named after the effects the game plays (a blank last one: CheckRollMusi sets the 14th).
    static readonly string[] effects = { "menutrans", "click", "clap", "chear", "croud_entry", "Player celebration", "bat_select", "50&100", "wave", "spin", "run", "type", "catch", "" };

    // The boot scene: Sound_Obj with Sound_Play and the scripts the game expects beside it, its sound sources, and GameDetail.
    public static void Boot()
    {
        Add("GameDetail", new[] { "GameDetails" }, new string[0]);
        var sound = Add("Sound_Obj", new[] { "Sound_Play", "inapppurchase_and", "sendValuestoGamecenter", "FBScript" },
            new[] { "Effects_clip=" + effects.Length, "detail=GameDetail" }, typeof(AudioSource));
        sound.GetComponent<Sound_Play>().Effects_clipArray = effects;
        Engine.Run(3);
    }

    static void Run(string[] w)
    {
        switch (w[0])
        {
            case "add": Add(w[1], w[2].Split(','), w.Skip(3).ToArray()); break;
            case "tap":
                var target = Find(w[1]);
                if (w.Length > 3) target.SendMessage(w[2], Parse(string.Join(" ", w.Skip(3))));
                else target.SendMessage(w[2]);
                break;
            case "frames": Engine.Run(int.Parse(w[1])); break;
            case "wait": Engine.Wait(float.Parse(w[1], CultureInfo.InvariantCulture)); break;
            case "show": Show(Find(w[1])); break;
            case "pref": Console.WriteLine(w[1] + " = " + Pref(w[1])); break;
            case "set":
                object v = Parse(string.Join(" ", w.Skip(2)));
                if (v is int i) PlayerPrefs.SetInt(w[1], i); else if (v is float f) PlayerPrefs.SetFloat(w[1], f); else PlayerPrefs.SetString(w[1], (string)v);
                break;
            case "touch": Engine.Touch(Find(w[1]), Find(w[2])); break;
            case "scene":
                Console.WriteLine("scene: " + SceneManager.GetActiveScene().name);
                foreach (var root in Engine.RootObjects()) Tree(root.transform, "  ");
                break;
            default: Console.WriteLine("unknown command: " + w[0]); break;
        }
    }

    static object Parse(string s)
    {
        if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
        if (float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) return f;
        return s;
    }

    static GameObject Find(string name)
    {
        var go = GameObject.Find(name);
        if (go == null) throw new Exception("no active object named " + name);
        return go;
    }

    static string Pref(string key)
    {
        if (!PlayerPrefs.HasKey(key)) return "(not set)";
        if (PlayerPrefs.GetString(key, "\0") != "\0") return "\"" + PlayerPrefs.GetString(key) + "\" (string)";
        if (PlayerPrefs.GetInt(key, int.MinValue) != int.MinValue) return PlayerPrefs.GetInt(key) + " (int)";
        return PlayerPrefs.GetFloat(key).ToString(CultureInfo.InvariantCulture) + " (float)";
    }

    // Puts the game's scripts on a new object as a scene would hold them: inspector references that are still null get
    // blank placeholders named after the field (arrays get N where field=N is given); field=OBJECT names a scene object.
    static GameObject Add(string name, string[] classes, string[] settings, Type placeholderComponent = null)
    {
        var go = new GameObject(name);
        go.SetActive(false);
        foreach (var cls in classes)
        {
            var type = game.GetType(cls) ?? engine.GetType("UnityEngine." + cls) ?? engine.GetType("UnityEngine.UI." + cls);
            if (type == null) { Console.WriteLine("no script named " + cls); continue; }
            var c = go.AddComponent(type);
            for (Type t = type; t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.GetCustomAttribute<SerializeField>() != null) && f.GetValue(c) == null)
                        Fill(c, f, settings, go.transform, placeholderComponent);
        }
        go.SetActive(true);
        Console.WriteLine("added " + name);
        return go;
    }

    static void Fill(Component owner, FieldInfo f, string[] settings, Transform parent, Type placeholderComponent)
    {
        string setting = settings.FirstOrDefault(s => s.StartsWith(f.Name + "="));
        string value = setting?.Substring(f.Name.Length + 1);
        Type type = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
        if (!typeof(UnityEngine.Object).IsAssignableFrom(type) || (type.Assembly == game && !f.FieldType.IsArray && value == null)) return;
        if (value != null && !int.TryParse(value, out _))
        {
            var named = GameObject.Find(value);
            f.SetValue(owner, type == typeof(GameObject) ? (object)named : named?.GetComponent(type));
            return;
        }
        if (f.FieldType.IsArray)
        {
            int n = value == null ? 0 : int.Parse(value);
            var array = Array.CreateInstance(type, n);
            for (int i = 0; i < n; i++) array.SetValue(Placeholder(type, f.Name + i, parent, placeholderComponent), i);
            f.SetValue(owner, array);
        }
        else f.SetValue(owner, Placeholder(type, f.Name, parent, placeholderComponent));
    }

    static object Placeholder(Type type, string name, Transform parent, Type placeholderComponent)
    {
        if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
        {
            var go = new GameObject(name);
            go.transform.SetParent(parent, false);
            if (placeholderComponent != null) go.AddComponent(placeholderComponent);
            if (type == typeof(GameObject)) return go;
            return type == typeof(Transform) ? go.transform : (object)(go.GetComponent(type) ?? go.AddComponent(type));
        }
        if (type.IsAbstract) return null;
        var asset = (UnityEngine.Object)Activator.CreateInstance(type, true);
        asset.name = name;
        return asset;
    }

    static void Show(GameObject go)
    {
        foreach (var c in go.GetComponents<Component>())
        {
            Console.WriteLine(c.GetType().Name + ":");
            if (c is Text text) Console.WriteLine("  text = " + text.text);
            if (c.GetType().Assembly != game) continue;
            for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v is string || v is int || v is float || v is bool) Console.WriteLine("  " + f.Name + " = " + v);
                    else if (v is Text t2 && t2 != null) Console.WriteLine("  " + f.Name + ".text = " + t2.text);
                }
        }
    }

    static void Tree(Transform t, string indent)
    {
        Console.WriteLine(indent + t.name + (t.gameObject.activeSelf ? "" : " (inactive)") + " [" + string.Join(", ", t.GetComponents<Component>().Skip(1).Select(c => c.GetType().Name)) + "]");
        foreach (Transform child in t) Tree(child, indent + "  ");
    }
}
