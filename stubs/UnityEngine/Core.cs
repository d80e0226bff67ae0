// Stand-in for Unity's engine: Time, Input, PlayerPrefs, scenes, Resources, Debug, Application and the attributes the scripts name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeScale { get; set; } = 1f;
        public static float timeSinceLevelLoad { get; internal set; }
        public static int frameCount { get; private set; }
        internal static void Advance(float dt)
        {
            frameCount++;
            unscaledDeltaTime = dt; unscaledTime += dt;
            deltaTime = dt * timeScale; time += deltaTime; timeSinceLevelLoad += deltaTime;
        }
        internal static void Reset() { time = deltaTime = unscaledTime = unscaledDeltaTime = timeSinceLevelLoad = 0f; timeScale = 1f; frameCount = 0; }
    }

    public enum KeyCode { None, Space, UpArrow, DownArrow, LeftArrow, RightArrow, A, D, F, G, H, S, LeftAlt, RightAlt, LeftShift, RightShift }

    // Input reads a state that the host or a test sets; nothing is pressed by default.
    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly bool[] mouseHeld = new bool[3], mouseDown = new bool[3], mouseUp = new bool[3];
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static Vector3 mousePosition { get; set; }

        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }
        public static bool GetMouseButtonDown(int button) { return mouseDown[button]; }
        public static bool GetMouseButtonUp(int button) { return mouseUp[button]; }
        /// <summary>
        /// An axis that was never set reads 0 here, while Unity throws an ArgumentException for an
        /// axis name its input manager does not define.
        /// </summary>
        public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out var v) ? v : 0f; }

        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed && held.Add(key)) down.Add(key);
            if (!pressed && held.Remove(key)) up.Add(key);
        }
        public static void SetMouseButton(int button, bool pressed)
        {
            if (pressed && !mouseHeld[button]) mouseDown[button] = true;
            if (!pressed && mouseHeld[button]) mouseUp[button] = true;
            mouseHeld[button] = pressed;
        }
        public static void SetAxis(string axisName, float value) { axes[axisName] = value; }
        internal static void EndFrame() { down.Clear(); up.Clear(); Array.Clear(mouseDown, 0, 3); Array.Clear(mouseUp, 0, 3); }
        internal static void Reset() { EndFrame(); held.Clear(); Array.Clear(mouseHeld, 0, 3); axes.Clear(); mousePosition = Vector3.zero; }
    }

    // A typed store (int, float, string) kept in a file in the folder PLAYERPREFS_DIR names (default ~/.cricket_playerprefs).
    // Reading a key with another type's getter returns the default, as Unity does.
    public static class PlayerPrefs
    {
        static Dictionary<string, JsonElement> store;
        static bool dirty;
        static string FilePath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("PLAYERPREFS_DIR");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".cricket_playerprefs");
                return Path.Combine(dir, "playerprefs.json");
            }
        }
        static Dictionary<string, JsonElement> Store
        {
            get
            {
                if (store == null)
                    store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)) : new Dictionary<string, JsonElement>();
                return store;
            }
        }
        static void Set(string key, object value) { Store[key] = JsonSerializer.SerializeToElement(value); dirty = true; }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, new FloatBox { f = value }); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Store.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Number ? v.GetInt32() : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { return Store.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.Object ? v.GetProperty("f").GetSingle() : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { return Store.TryGetValue(key, out var v) && v.ValueKind == JsonValueKind.String ? v.GetString() : defaultValue; }
        public static bool HasKey(string key) { return Store.ContainsKey(key); }
        public static void DeleteAll() { Store.Clear(); dirty = true; }
        public static void Save() { dirty = true; Flush(); }
        internal static void Flush()
        {
            if (!dirty) return;
            dirty = false;
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Store));
        }
        class FloatBox { public float f { get; set; } }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object message) { Write(LogType.Log, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogException(Exception exception) { Engine.LastException = exception; Write(LogType.Exception, exception); }
        static void Write(LogType type, object message)
        {
            string text = message == null ? "Null" : message.ToString();
            Application.Raise(text, type);
            if (Application.logToConsole) Console.Error.WriteLine(type == LogType.Log ? text : type + ": " + text);
        }
    }

    public static class JsonUtility
    {
        // Like Unity's, it writes public fields only, never properties (a MonoBehaviour's gameObject, transform, ...).
        static readonly JsonSerializerOptions fieldsOnly = new JsonSerializerOptions { IncludeFields = true, TypeInfoResolver = new System.Text.Json.Serialization.Metadata.DefaultJsonTypeInfoResolver { Modifiers = { t => { for (int i = t.Properties.Count - 1; i >= 0; i--) if (!(t.Properties[i].AttributeProvider is System.Reflection.FieldInfo)) t.Properties.RemoveAt(i); } } } };
        public static string ToJson(object obj) { return JsonSerializer.Serialize(obj, obj.GetType(), fieldsOnly); }
    }

    public enum RuntimePlatform { OSXPlayer = 1, WindowsPlayer = 2, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static event LogCallback logMessageReceived;
        public static bool logToConsole = true;
        /// <summary>
        /// Always reports Android, whatever machine runs it, while Unity reports the platform the
        /// player actually runs on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static readonly List<string> openedURLs = new List<string>();
        /// <summary>
        /// The URL is only recorded in openedURLs and logged, while Unity hands it to the system to
        /// open.
        /// </summary>
        public static void OpenURL(string url) { openedURLs.Add(url); Debug.Log("OpenURL (logged, not opened): " + url); }
        /// <summary>
        /// Only logs, while Unity's player shuts down on this call.
        /// </summary>
        public static void Quit() { Debug.Log("Application.Quit"); }
        /// <summary>
        /// Listeners always get an empty stack trace, while Unity passes the trace of the logging
        /// call as far as its stack-trace settings allow.
        /// </summary>
        internal static void Raise(string text, LogType type) { logMessageReceived?.Invoke(text, "", type); }
    }

    public static class SystemInfo
    {
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
    }

    // Missing art and prefabs: Load returns a blank placeholder asset of the requested kind, or the template the host names for the path.
    // The non-generic Load tells the kind by folder, as the project's Resources folders hold them.
    public static class Resources
    {
        internal static readonly Dictionary<string, GameObject> templates = new Dictionary<string, GameObject>();
        // The host's stand-in for a prefab: a scene object taken out of the scene, that Load(path) gives and Instantiate copies.
        public static void SetTemplate(string path, GameObject template)
        {
            foreach (var t in template.GetComponentsInChildren<Transform>(true)) t.gameObject.isAsset = true;
            template.active = true;
            templates[path] = template;
        }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path)
        {
            if (path.StartsWith("Controllers/")) return Load(path, typeof(RuntimeAnimatorController));
            if (!path.Contains("/")) return Load(path, typeof(PhysicMaterial));
            return Load(path, typeof(GameObject));
        }
        public static Object Load(string path, Type type)
        {
            if (templates.TryGetValue(path, out var template) && type.IsInstanceOfType(template)) return template;
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (type == typeof(GameObject)) return new GameObject(name, true);
            var asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }
        /// <summary>
        /// Nothing is unloaded, and the operation is already done when returned, while Unity
        /// unloads asynchronously.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
        /// <summary>
        /// Searches only scene objects that are neither destroyed nor assets or templates, inactive
        /// ones included, while Unity's also returns loaded assets.
        /// </summary>
        public static T[] FindObjectsOfTypeAll<T>() where T : Object { return Engine.SceneObjects().SelectMany(o => o.GetComponents<T>()).ToArray(); }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    [AttributeUsage(AttributeTargets.Field)] public sealed class SpaceAttribute : Attribute { public SpaceAttribute() { } public SpaceAttribute(float height) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
    public class UnityException : Exception { public UnityException(string message) : base(message) { } }
    public class MissingReferenceException : Exception { public MissingReferenceException(string message) : base(message) { } }
    public class UnassignedReferenceException : Exception { public UnassignedReferenceException(string message) : base(message) { } }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        internal Scene(string name, int index) { this.name = name; buildIndex = index; }
        public string name { get; }
        public int buildIndex { get; }
    }

    public static class SceneManager
    {
        internal static Scene active = new Scene("boot", 0);
        // The build settings' scene list, as far as the scripts load scenes by index.
        public static readonly List<string> buildScenes = new List<string>();
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static Scene GetActiveScene() { return active; }
        /// <summary>
        /// Any name is accepted, and a name missing from buildScenes loads with buildIndex -1,
        /// while Unity logs an error and loads nothing for a scene that is not in the build
        /// settings.
        /// </summary>
        public static void LoadScene(string sceneName) { Engine.pendingScene = sceneName; }
        /// <summary>
        /// An index past buildScenes loads a scene named "scene" plus the index (scene7 for 7),
        /// while Unity logs an error and loads nothing for an index that is not in the build
        /// settings.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) { Engine.pendingScene = sceneBuildIndex < buildScenes.Count ? buildScenes[sceneBuildIndex] : "scene" + sceneBuildIndex; }
        internal static int IndexOf(string name) { return buildScenes.IndexOf(name); }
        internal static void RaiseLoaded() { sceneLoaded?.Invoke(active, LoadSceneMode.Single); }
    }
}
