// Test helper: a fresh engine and an empty save for each test, and scene objects made as a scene would hold them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Scene
{
    /// <summary>
    /// Shared by every test. Tests never run in parallel and Fresh clears the list, so it holds
    /// only what the current test logged.
    /// </summary>
    public static readonly List<string> Errors = new List<string>();

    static Scene()
    {
        // The process id in the folder name gives each test run its own prefs directory.
        Environment.SetEnvironmentVariable("PLAYERPREFS_DIR", Path.Combine(Path.GetTempPath(), "cricket-tests-" + Environment.ProcessId));
        Application.logToConsole = false;
        // Plain logs and warnings are dropped. Errors, asserts and exceptions are kept for tests
        // to inspect.
        Application.logMessageReceived += (text, trace, type) => { if (type != LogType.Log && type != LogType.Warning) Errors.Add(text); };
    }

    // A new start: no objects, the clock at zero, an empty save, a repeatable random sequence.
    public static void Fresh()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        // A fixed seed, so outcomes that depend on the random sequence repeat from run to run.
        UnityEngine.Random.InitState(7);
        Errors.Clear();
    }

    // A new career as the new-career form leaves it: the save reset, the player named (else the reset's Start wipes it again).
    public static void NewCareer(string playerName)
    {
        Add<resetAllPrefab>("reset").resetAllData();
        PlayerPrefs.SetString("player_Name", playerName);
    }

    public static T Add<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }

    // A scene object that an inspector reference would name: a blank child with the given component.
    public static T Child<T>(Component parent, string name) where T : Component
    {
        var go = new GameObject(name);
        // With worldPositionStays false, the child keeps its zero local position under the parent.
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }

    // GameDetail as the boot scene makes it: the object off while its script goes on, then on.
    public static GameObject BootGameDetail()
    {
        var go = new GameObject("GameDetail");
        // A component added to an inactive object does not wake until the object is switched on,
        // so the script starts the way a scene object would.
        go.SetActive(false);
        go.AddComponent<GameDetails>();
        go.SetActive(true);
        return go;
    }

    // A script on an object as a scene holds it: empty inspector references get blank objects of their kind (arrays get n).
    public static T Held<T>(T c, int n = 60) where T : Component
    {
        // Walks from T up to MonoBehaviour. DeclaredOnly makes each level report only its own
        // fields, so none is filled twice.
        for (Type t = typeof(T); t != typeof(MonoBehaviour); t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                Type k = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
                // Skips fields that are already set, fields that are not Unity objects, and fields
                // whose type comes from T's own assembly. Those game scripts are left null.
                if (f.GetValue(c) != null || !typeof(UnityEngine.Object).IsAssignableFrom(k) || k.Assembly == typeof(T).Assembly) continue;
                var v = Array.CreateInstance(k, f.FieldType.IsArray ? n : 1);
                for (int i = 0; i < v.Length; i++)
                {
                    var o = new GameObject(f.Name);
                    o.AddComponent<AudioSource>();
                    // A GameObject field gets the blank object itself and a component field gets
                    // that component added to it. Any other Unity object is constructed directly,
                    // and true lets a non-public constructor be used.
                    v.SetValue(k == typeof(GameObject) ? o : typeof(Component).IsAssignableFrom(k) ? o.AddComponent(k) : Activator.CreateInstance(k, true), i);
                }
                // A single field takes the one element of a length-1 array.
                f.SetValue(c, f.FieldType.IsArray ? v : v.GetValue(0));
            }
        return c;
    }

    // What the match scene holds beside the director: the GameDetail kept from the loading screen, the sound, the effects canvas.
    public static void MatchScene()
    {
        BootGameDetail();
        var sound = Held(Add<Sound_Play>("Sound_Obj"));
        // Disabled, so its Start never runs.
        sound.enabled = false;
        sound.krish_clipArray = sound.Effects_clipArray = new string[60];   // the clips' names, as the scene gives them
        var effects = new GameObject("Canvas_SpecialEffect");
        // Inactive while the script is added and filled, so it wakes with its references already
        // set.
        effects.SetActive(false);
        Held(effects.AddComponent<Special_Effects>());
        effects.SetActive(true);
    }

    // The squad selection panel with its batsmen and bowlers lists.
    public static PlayerSelectionControler SquadSelection()
    {
        var squad = Add<PlayerSelectionControler>("squad selection panel");
        // Both lists are one object, so both controllers sit on it. It is switched off first, so
        // neither controller wakes here.
        squad.batsmanList = squad.BowlerList = new GameObject("batsmanSelect");
        squad.batsmanList.SetActive(false);
        squad.batsmanList.AddComponent<BatsmanSelectController>();
        squad.BowlerList.AddComponent<BowlerSelectController>();
        return Held(squad);
    }

    // The match director "GameController" (its Start runs on the next frame), with a recorder of what its batsmen's script is sent.
    public static BattingOrder MatchDirector()
    {
        var director = new GameObject("GameController");
        // Every script is added while the director is off, so they all wake together at
        // SetActive(true). FielderCreation stays disabled, so its Start never runs.
        director.SetActive(false);
        director.AddComponent<FielderCreation>().enabled = false;
        director.AddComponent<ChangeGameSkybox>();
        var order = director.AddComponent<BattingOrder>();
        // Held gives canvas_Obj a blank object, and a Canvas is then put on it.
        Held(director.AddComponent<CreateGameObject>()).canvas_Obj.AddComponent<Canvas>();
        director.SetActive(true);
        return order;
    }

    // What the batsmen's script beside the match director is sent: the batting order, the hands, the batting team, the target.
    public class BattingOrder : MonoBehaviour
    {
        public string[] names;
        public string team;
        void getBatsmanNames(string[] val) { names = val; }
        /// <summary>
        /// Receivers that record nothing still matter: a SendMessage that requires a receiver logs
        /// an error when none exists.
        /// </summary>
        void getBatsmanControl(string[] val) { }
        void batingteamname(string val) { team = val; }
        void battingTarget(int val) { }
    }
}
