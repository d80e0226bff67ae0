// Test helper: a fresh engine and an empty save for each test, and scene objects made as a scene would hold them.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Scene
{
    public static readonly List<string> Errors = new List<string>();

    static Scene()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_DIR", Path.Combine(Path.GetTempPath(), "cricket-tests-" + Environment.ProcessId));
        Application.logToConsole = false;
        Application.logMessageReceived += (text, trace, type) => { if (type != LogType.Log && type != LogType.Warning) Errors.Add(text); };
    }

    // A new start: no objects, the clock at zero, an empty save, a repeatable random sequence.
    public static void Fresh()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        UnityEngine.Random.InitState(7);
        Errors.Clear();
    }

    public static T Add<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }

    // A scene object that an inspector reference would name: a blank child with the given component.
    public static T Child<T>(Component parent, string name) where T : Component
    {
        var go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }
}
