// The start: a console host that does Unity's part for the game (boot scene, frame loop, taps, scene changes).
// It boots "Sound_Obj" as the boot scene holds it, then reads commands from standard input, one a line ('#' starts a comment).
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static readonly Assembly game = typeof(Sound_Play).Assembly, engine = typeof(GameObject).Assembly, sdk = typeof(UnityEngine.Purchasing.IAPButton).Assembly;

    static void Main()
    {
        SceneManager.sceneLoaded += (scene, mode) => Console.WriteLine("scene loaded: " + scene.name);
        Boot();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            int hash = line.IndexOf('#');
            // words split on spaces; a name in double quotes may hold spaces
            string[] words = Regex.Matches(hash >= 0 ? line.Substring(0, hash) : line, "(?:\"[^\"]*\"|[^\\s\"])+").Select(m => m.Value.Replace("\"", "")).ToArray();
            if (words.Length == 0) continue;
            if (words[0] == "quit") break;
            try { Run(words); }
            catch (Exception e) { Console.WriteLine("error: " + e.Message); }
        }
        PlayerPrefs.Save();
    }

    // The boot scene's sound sources, named after what the game plays: its effects (a blank last one: CheckRollMusi sets the 14th),
    // sounds, music (2: the ground ambience, 3: the crowd's chant) and the commentator's lines; the voice arrays sized as Sound_Play indexes them.
    static readonly string[] sounds =
    {
        "Effects_clip=14", "Effects_clipArray=menutrans,click,clap,chear,croud_entry,Player celebration,bat_select,50&100,wave,spin,run,type,catch,",
        "sound_clip=22", "sound_clipArray=Logo,tabbat,ballpitch,Bowler run up 2,Bat Tap 2 times 1,Edge New 1,Well connected Shot,Ball hits pad,Thats Four,Thats Six," +
            "No ball,Free hit,No ball  Four Free hit,No ball  Six Free hit,Byes,Leg byes,out,Not out,Bowled Fast,Keeper catch 4 New,Drinking water,levelup",
        "music_clip=4", "music_clipArray=menu,,Ground Ampience  loop everytime,Sachin Sachin Crowd Shouting new",
        "krish_clip=29", "krish_clipArray=speach_0,speach_1,speach_2,speach_3,100_0,100_1,100_2,100_3,100_4,50_0,50_1,150&200_0,150&200_1,150&200_2," +
            "out,lbw,runout,bold,wide,wide_0,wide_1,wide_2,beten,beten_0,beten_1,field,catch,body,4",
        "bowledsound=9", "runoutsound=5", "lbwsound=6", "caughteasysound=1", "caughttoughsound=1", "maidensound=4", "caughbehindsound=1", "ducksound=3",
        "less20=2", "less49=5", "less99=5", "great100=5", "summaryvoice=3", "beatenvoice=9", "straightfieldvoice=6", "strokeshot=4", "nottimedwell=9",
        "foursoundout=7", "sixsoundout=6", "Pullfoursound=2", "DebuSounds=22", "detail=GameDetail"
    };

    // The boot scene: Sound_Obj with Sound_Play, the scripts the game expects beside it, its listener and sound sources, and GameDetail.
    public static void Boot()
    {
        Add("GameDetail", new[] { "GameDetails" }, new string[0]);
        Add("Sound_Obj", new[] { "Sound_Play", "inapppurchase_and", "sendValuestoGamecenter", "FBScript", "AudioListener" }, sounds, typeof(AudioSource));
        Engine.Run(3);
    }

    static void Run(string[] w)
    {
        switch (w[0])
        {
            case "add":   // the class list is optional: a third word that is "hidden" or a field=VALUE is a setting
                bool noClass = w.Length < 3 || w[2] == "hidden" || w[2].Contains('=');
                Add(w[1], noClass ? new string[0] : w[2].Split(','), w.Skip(noClass ? 2 : 3).ToArray()); break;
            case "assign":
                Tag(Named(w[1]), w);
                foreach (var c in Named(w[1]).GetComponents<Component>()) Set(c, w.Skip(2).ToArray(), null, true);
                break;
            case "tap":
                var target = Find(w[1]);
                if (w.Length > 3) target.SendMessage(w[2], Arg(target, w[2], string.Join(" ", w.Skip(3))));
                else target.SendMessage(w[2]);
                break;
            case "frames": Engine.Run(int.Parse(w[1])); break;
            case "wait": Engine.Wait(float.Parse(w[1], CultureInfo.InvariantCulture)); break;
            case "show": Show(Named(w[1])); break;
            case "pref": Console.WriteLine(w[1] + " = " + Pref(w[1])); break;
            case "set":
                object v = Parse(string.Join(" ", w.Skip(2)));
                if (v is int i) PlayerPrefs.SetInt(w[1], i); else if (v is float f) PlayerPrefs.SetFloat(w[1], f); else PlayerPrefs.SetString(w[1], (string)v);
                break;
            case "touch": Engine.Touch(Find(w[1]), Find(w[2])); break;
            case "untouch": Engine.Touch(Find(w[1]), Find(w[2]), true); break;
            case "move": Named(w[1]).transform.position = (Vector3)Value(typeof(Vector3), w[2], null, null, null); break;
            case "input":
                if (w[1] == "mouse") Input.mousePosition = new Vector3(float.Parse(w[2], CultureInfo.InvariantCulture), float.Parse(w[3], CultureInfo.InvariantCulture), 0f);
                else if (w[1] == "button") Input.SetMouseButton(int.Parse(w[2]), w[3] == "down");
                else if (w[1] == "key") Input.SetKey(Enum.Parse<KeyCode>(w[2]), w[3] == "down");
                else Input.SetAxis(w[2], float.Parse(w[3], CultureInfo.InvariantCulture));
                break;
            case "anim": Named(w[1]).GetComponent<Animator>().Play(w[2]); break;
            case "prefab": Resources.SetTemplate(w[1], Named(w[2])); break;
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

    // A tap's argument, read as the method's parameter takes it: text, a number, true/false, a scene object by name; where no script
    // names the parameter's type, true/false as a bool, else a number or text.
    static object Arg(GameObject target, string method, string s)
    {
        Type type = target.GetComponents<MonoBehaviour>().SelectMany(c => c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == 1)?.GetParameters()[0].ParameterType;
        if (type != null && type != typeof(object)) return Value(type, s, method, null, null);
        return s == "true" || s == "false" ? s == "true" : Parse(s);
    }

    static GameObject Find(string name)
    {
        var go = GameObject.Find(name);
        if (go == null) throw new Exception("no active object named " + name);
        return go;
    }

    // A scene object by name or path (a/b), active or not, as an inspector reference may name it.
    static GameObject Named(string name)
    {
        var found = Engine.RootObjects().SelectMany(r => r.GetComponentsInChildren<Transform>(true)).FirstOrDefault(t => t.name == name || ("/" + PathOf(t)).EndsWith("/" + name));
        if (found == null) throw new Exception("no object named " + name);
        return found.gameObject;
    }
    static string PathOf(Transform t) { return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name; }

    static string Pref(string key)
    {
        if (!PlayerPrefs.HasKey(key)) return "(not set)";
        if (PlayerPrefs.GetString(key, "\0") != "\0") return "\"" + PlayerPrefs.GetString(key) + "\" (string)";
        if (PlayerPrefs.GetInt(key, int.MinValue) != int.MinValue) return PlayerPrefs.GetInt(key) + " (int)";
        return PlayerPrefs.GetFloat(key).ToString(CultureInfo.InvariantCulture) + " (float)";
    }

    // Puts the game's, the engine's or an SDK's scripts on a new object (PARENT/NAME: under an existing one) as a scene would hold them;
    // the word "hidden" leaves it inactive, as a scene holds a panel that the game's code turns on.
    static GameObject Add(string path, string[] classes, string[] settings, Type placeholderComponent = null)
    {
        int slash = path.LastIndexOf('/');
        var parent = slash > 0 ? Named(path.Substring(0, slash)).transform : null;
        var go = new GameObject(path.Substring(slash + 1));
        go.SetActive(false);
        Tag(go, settings);
        go.transform.SetParent(parent, false);
        foreach (var cls in classes)
        {
            var type = new[] { game, engine, sdk }.SelectMany(a => a.GetTypes()).FirstOrDefault(t => t.Name == cls && typeof(Component).IsAssignableFrom(t));
            if (type == null) { Console.WriteLine("no script named " + cls); continue; }
            Set(go.AddComponent(type), settings, placeholderComponent, false);
        }
        go.SetActive(!settings.Contains("hidden"));
        Console.WriteLine("added " + path);
        return go;
    }

    // tag=NAME: the object's tag, as the scene gives it.
    static void Tag(GameObject go, string[] settings)
    {
        string tag = settings.FirstOrDefault(s => s.StartsWith("tag="));
        if (tag != null) go.tag = tag.Substring(4);
    }

    // Sets a script's inspector fields: field=VALUE where given (a number, flag or text; "x y z" for a Vector3; a,b,c for an array; a scene object's name for a
    // reference; N for an array of N blank placeholders). Unless only the given ones are asked for, the rest get what Unity's serializer
    // gives a scene object: strings "", arrays empty, references still empty blank placeholders named after the field.
    // An engine component's settings (isTrigger, enabled, text ...) are its public settable properties, set where given.
    static void Set(Component c, string[] settings, Type placeholderComponent, bool onlyGiven)
    {
        if (c.GetType().Assembly != game && !(c is Transform))
            foreach (var p in c.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.SetMethod != null && p.SetMethod.IsPublic && p.GetIndexParameters().Length == 0))
            {
                string setting = settings.FirstOrDefault(s => s.StartsWith(p.Name + "="));
                if (setting != null) p.SetValue(c, Value(p.PropertyType, setting.Substring(p.Name.Length + 1), p.Name, c.transform, placeholderComponent));
            }
        for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                string setting = settings.FirstOrDefault(s => s.StartsWith(f.Name + "="));
                if (setting != null) f.SetValue(c, Value(f.FieldType, setting.Substring(f.Name.Length + 1), f.Name, c.transform, placeholderComponent));
                else if (!onlyGiven && f.GetValue(c) == null) f.SetValue(c, Unset(f.FieldType, f.Name, c.transform, placeholderComponent));
            }
    }

    static object Value(Type type, string value, string name, Transform parent, Type placeholderComponent)
    {
        if (type.IsArray)
        {
            Type k = type.GetElementType();
            bool count = typeof(UnityEngine.Object).IsAssignableFrom(k) && int.TryParse(value, out _);
            string[] items = count ? new string[int.Parse(value)] : value == "" ? new string[0] : value.Split(',');
            var array = Array.CreateInstance(k, items.Length);
            for (int i = 0; i < items.Length; i++)
                array.SetValue(count ? Placeholder(k, name + i, parent, placeholderComponent) : Value(k, items[i], name, parent, placeholderComponent), i);
            return array;
        }
        if (type == typeof(GameObject)) return Named(value);
        if (typeof(Component).IsAssignableFrom(type)) return Named(value).GetComponent(type) ?? throw new Exception(value + " has no " + type.Name);
        if (typeof(UnityEngine.Object).IsAssignableFrom(type)) return Placeholder(type, value, parent, placeholderComponent);   // an asset: a blank one named VALUE
        if (type.IsEnum) return Enum.Parse(type, value);
        var x = type == typeof(Vector3) || type == typeof(Color) ? value.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray() : null;
        if (type == typeof(Vector3)) return new Vector3(x[0], x[1], x[2]);
        if (type == typeof(Color)) return new Color(x[0], x[1], x[2], x[3]);
        return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
    }

    static object Unset(Type type, string name, Transform parent, Type placeholderComponent)
    {
        if (type == typeof(string)) return "";
        if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
        if (!typeof(UnityEngine.Object).IsAssignableFrom(type) || type.Assembly == game) return null;
        object placeholder = Placeholder(type, name, parent, placeholderComponent);
        if (placeholder is GameObject || placeholder is Component) Engine.Unset(placeholder is Component pc ? pc.gameObject : (GameObject)placeholder);   // not a scene object to Find
        return placeholder;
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

    // The object's active flag and position, then each component: a script's texts, numbers and flags; an engine component's state.
    static void Show(GameObject go)
    {
        Console.WriteLine(go.name + (go.activeSelf ? " (active)" : " (inactive)") + " at " + go.transform.position);
        foreach (var c in go.GetComponents<Component>())
        {
            if (c is Transform) continue;
            Console.WriteLine(c.GetType().Name + ":");
            if (c.GetType().Assembly != game)
            {
                for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
                {
                    foreach (var p in t.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
                        if (p.GetIndexParameters().Length == 0) Print(p.Name, p.GetValue(c));
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (!f.Name.Contains("<")) Print(f.Name, f.GetValue(c));   // the Animator's state and parameters
                }
                continue;
            }
            for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object v = f.GetValue(c);
                    if (v is string || v is int || v is float || v is bool) Console.WriteLine("  " + f.Name + " = " + v);
                    else if (v is Text t2 && t2 != null) Console.WriteLine("  " + f.Name + ".text = " + t2.text);
                }
        }
    }

    static void Print(string name, object v)
    {
        if (v is IDictionary d) v = string.Join(", ", d.Keys.Cast<object>().Select(k => k + "=" + d[k]));
        else if (v is UnityEngine.Object o) v = o ? o.name : null;
        else if (v is IEnumerable && !(v is string)) return;
        Console.WriteLine("  " + name + " = " + (v ?? "none"));
    }

    static void Tree(Transform t, string indent)
    {
        Console.WriteLine(indent + t.name + (t.gameObject.activeSelf ? "" : " (inactive)") + " [" + string.Join(", ", t.GetComponents<Component>().Skip(1).Select(c => c.GetType().Name)) + "]");
        foreach (Transform child in t) Tree(child, indent + "  ");
    }
}
