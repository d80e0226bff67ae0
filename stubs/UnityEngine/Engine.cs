// Stand-in for Unity's engine: the frame loop (callbacks, coroutines, Invoke, Destroy, scene loads, SendMessage),
// owned here and driven by the host (player/) or a test through Engine.Frame / Engine.Run. Simulated time: nothing waits on the wall clock.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> destroys = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo[]> methodCache = new Dictionary<string, MethodInfo[]>();
        static readonly System.Collections.Concurrent.ConcurrentQueue<Action> posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
        internal static string pendingScene;
        public static float FrameTime = 1f / 30f;
        public static Exception LastException;

        class InvokeEntry { public MonoBehaviour owner; public string name; public float at, rate; }

        internal static void Register(GameObject go) { objects.Add(go); }
        internal static IEnumerable<GameObject> SceneObjects() { return objects.Where(o => !o.destroyed && !o.isAsset).ToArray(); }
        public static GameObject[] RootObjects() { return SceneObjects().Where(o => o.transform.parent == null).ToArray(); }

        // Clears every object and the clock, as a fresh start of the player.
        public static void Reset()
        {
            foreach (var go in RootObjects()) DestroyNow(go);
            objects.Clear(); coroutines.Clear(); invokes.Clear(); destroys.Clear(); posted.Clear(); pendingScene = null;
            Time.Reset(); Input.Reset(); Resources.templates.Clear(); SceneManager.active = new Scene("boot", 0); LastException = null;
        }

        public static void Run(int frames) { for (int i = 0; i < frames; i++) Frame(); }
        public static void Wait(float seconds) { float end = Time.unscaledTime + seconds; while (Time.unscaledTime < end) Frame(); }

        // The host's stand-in for a reference the scene leaves unset: a blank object that is not a scene object to GameObject.Find.
        public static void Unset(GameObject go) { go.unset = true; }

        // Work sent to the main thread from any thread, as Unity's main-thread dispatcher takes it: run in the next frame, after Update.
        public static void Post(Action action) { posted.Enqueue(action); }

        public static void Frame()
        {
            DestroyDue();   // what was destroyed between frames (a tap) goes before this frame's coroutines resume, as at the end of Unity's frame
            Time.Advance(FrameTime);
            var live = Behaviours();
            foreach (var b in live) if (!b.started && Live(b)) { b.started = true; Call(b, "Start"); }
            // FixedUpdate runs exactly once per frame and Time.fixedDeltaTime is never read, while
            // Unity runs it as many times, zero included, as fixed steps fit into the time that
            // has passed.
            foreach (var b in live) if (b.started && Live(b)) Call(b, "FixedUpdate");
            Resume(y => y is WaitForFixedUpdate);
            foreach (var b in live) if (b.started && Live(b)) Call(b, "Update");
            foreach (var inv in invokes.Where(i => i.at <= Time.time).ToArray())
            {
                if (inv.rate >= 0f) inv.at += Math.Max(inv.rate, FrameTime); else invokes.Remove(inv);
                if (inv.owner) { var m = FindMethod(inv.owner.GetType(), inv.name); if (m != null) Invoke(inv.owner, m, null); }
            }
            Resume(y => y == null || y is WaitForSeconds || y is Coroutine || y is CustomYieldInstruction || y is AsyncOperation || !(y is YieldInstruction));
            for (int n = posted.Count; n > 0 && posted.TryDequeue(out var work); n--) work();
            foreach (var b in live) if (b.started && Live(b)) Call(b, "LateUpdate");
            Resume(y => y is WaitForEndOfFrame);
            DestroyDue();
            if (pendingScene != null) LoadPendingScene();
            Input.EndFrame();
            PlayerPrefs.Flush();
        }

        static void DestroyDue() { foreach (var d in destroys.Where(d => d.Value <= Time.time).ToArray()) { destroys.Remove(d); DestroyNow(d.Key); } }

        static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (var go in SceneObjects())
                if (go.activeInHierarchy) foreach (var c in go.components.ToArray()) if (c is MonoBehaviour mb && mb.enabled && mb.awoken) list.Add(mb);
            return list;
        }
        static bool Live(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        // What the physics engine would report when two objects meet: OnTriggerEnter when either collider is a trigger, else OnCollisionEnter, to both
        // (when they part, leaving: OnTriggerExit / OnCollisionExit).
        public static void Touch(GameObject a, GameObject b, bool leaving = false)
        {
            Collider ca = a.GetComponent<Collider>(), cb = b.GetComponent<Collider>();
            // No Rigidbody is required here, while Unity sends neither trigger nor collision
            // messages when neither object has one.
            bool trigger = (ca != null && ca.isTrigger) || (cb != null && cb.isTrigger);
            foreach (var pair in new[] { (a, cb), (b, ca) })
                foreach (var c in pair.Item1.components.ToArray())
                    if (c is MonoBehaviour mb && !mb.destroyed)
                    {
                        // Only handlers with one parameter are called, so an OnCollisionEnter() or
                        // OnTriggerEnter() declared without a parameter is skipped, though Unity
                        // calls such handlers too.
                        var m = FindMethods(mb.GetType(), (trigger ? "OnTrigger" : "OnCollision") + (leaving ? "Exit" : "Enter")).FirstOrDefault(x => x.GetParameters().Length == 1);
                        if (m != null) Invoke(mb, m, new object[] { trigger ? (object)pair.Item2 : new Collision(pair.Item2) });
                    }
        }

        // ---- lifecycle ----
        internal static void Awaken(Component c)
        {
            if (c.awoken || !(c is MonoBehaviour b)) { c.awoken = true; return; }
            c.awoken = true;
            Call(b, "Awake");
            if (b.enabled && !b.destroyed && b.gameObject.activeInHierarchy) Call(b, "OnEnable");
        }
        internal static void Activate(GameObject go)
        {
            if (!go.activeInHierarchy) return;
            foreach (var c in go.components.ToArray())
            {
                if (!c.awoken) Awaken(c);
                else if (c is MonoBehaviour b && b.enabled) Call(b, "OnEnable");
            }
            foreach (var child in go.transform.children.ToArray()) if (child.gameObject.activeSelf) Activate(child.gameObject);
        }
        internal static List<Behaviour> ActiveBehaviours(GameObject go)
        {
            return go.activeInHierarchy ? go.GetComponentsInChildren<Behaviour>(false).Where(b => b.enabled && b.awoken).ToList() : new List<Behaviour>();
        }
        internal static void Enabled(Behaviour b) { if (b is MonoBehaviour mb) { if (!mb.awoken) Awaken(mb); else Call(mb, "OnEnable"); } }
        internal static void Disabled(Behaviour b, bool deactivated)
        {
            if (!(b is MonoBehaviour mb)) return;
            Call(mb, "OnDisable");
            if (deactivated) StopCoroutines(mb, null, null);
        }

        internal static void ScheduleDestroy(Object obj, float at) { destroys.Add(new KeyValuePair<Object, float>(obj, at)); }
        internal static void DestroyNow(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go)
            {
                foreach (var child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                bool active = go.activeInHierarchy;
                foreach (var c in go.components.ToArray())
                {
                    if (c is MonoBehaviour mb && c.awoken)
                    {
                        if (active && mb.enabled) Call(mb, "OnDisable");
                        Call(mb, "OnDestroy");
                    }
                    Forget(c);
                }
                if (go.transform.parentT != null) go.transform.parentT.children.Remove(go.transform);
                go.destroyed = true;
                objects.Remove(go);
            }
            else if (obj is Component c)
            {
                if (c is Transform) { DestroyNow(c.gameObject); return; }
                if (c is MonoBehaviour mb && c.awoken)
                {
                    if (c.gameObject.activeInHierarchy && mb.enabled) Call(mb, "OnDisable");
                    Call(mb, "OnDestroy");
                }
                c.gameObject.components.Remove(c);
                Forget(c);
            }
            else obj.destroyed = true;
        }
        static void Forget(Component c)
        {
            c.destroyed = true;
            coroutines.RemoveAll(co => co.owner == (object)c);
            invokes.RemoveAll(i => i.owner == (object)c);
        }

        // ---- scenes ----
        static void LoadPendingScene()
        {
            string next = pendingScene;
            pendingScene = null;
            foreach (var go in RootObjects()) if (!go.keepOnLoad) DestroyNow(go);
            SceneManager.active = new Scene(next, SceneManager.IndexOf(next));
            Time.timeSinceLevelLoad = 0f;
            SceneManager.RaiseLoaded();
        }

        // ---- reflection ----
        internal static MethodInfo[] FindMethods(Type type, string name)
        {
            string key = type.FullName + ":" + name;
            if (methodCache.TryGetValue(key, out var found)) return found;
            var list = new List<MethodInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && !m.IsGenericMethodDefinition && !list.Any(x => x.GetBaseDefinition() == m.GetBaseDefinition())) list.Add(m);
            return methodCache[key] = list.ToArray();
        }
        internal static MethodInfo FindMethod(Type type, string name) { return FindMethods(type, name).FirstOrDefault(m => m.GetParameters().Length == 0) ?? FindMethods(type, name).FirstOrDefault(); }

        static void Call(MonoBehaviour b, string name)
        {
            var m = FindMethods(b.GetType(), name).FirstOrDefault(x => x.GetParameters().Length == 0);
            if (m != null) Invoke(b, m, null);
        }
        static void Invoke(MonoBehaviour b, MethodInfo m, object[] args)
        {
            object result;
            try { result = m.Invoke(b, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return; }
            catch (ArgumentException e) { Debug.LogException(e); return; }
            if (result is IEnumerator routine) StartCoroutine(b, routine);
        }

        internal static void SendMessage(GameObject go, string name, object value, bool hasValue, SendMessageOptions options)
        {
            int received = 0;
            if (go.activeInHierarchy)
                foreach (var c in go.components.ToArray())
                {
                    if (!(c is MonoBehaviour b) || c.destroyed) continue;
                    var methods = FindMethods(b.GetType(), name);
                    if (methods.Length == 0) continue;
                    received++;
                    var m = methods.FirstOrDefault(x => Fits(x, value, hasValue)) ?? methods.FirstOrDefault(x => x.GetParameters().Length == 0);
                    if (m == null) { Debug.LogError("Failed to call function " + name + " of class " + b.GetType().Name + ": parameter mismatch"); continue; }
                    Invoke(b, m, m.GetParameters().Length == 1 ? new[] { value } : null);
                }
            if (received == 0 && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + name + " has no receiver! (" + go.name + ")");
        }
        static bool Fits(MethodInfo m, object value, bool hasValue)
        {
            var ps = m.GetParameters();
            if (ps.Length != 1 || !hasValue) return false;
            return value == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(value);
        }

        // ---- coroutines and Invoke ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { owner = owner, method = routine.GetType().Name };
            co.stack.Push(routine);
            Step(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }
        static void Step(Coroutine co)
        {
            while (!co.stopped)
            {
                var top = co.stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.done = true; return; }
                if (!moved)
                {
                    co.stack.Pop();
                    if (co.stack.Count == 0) { co.done = true; return; }
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is WaitForSeconds w) w.resumeAt = Time.time + w.seconds;
                if (y is WaitForSecondsRealtime wr) wr.resumeAt = Time.unscaledTime + wr.seconds;
                co.waiting = y;
                co.waitingSince = Time.frameCount;
                return;
            }
            co.done = true;
        }
        static void Resume(Func<object, bool> phase)
        {
            foreach (var co in coroutines.ToArray())
            {
                if (co.stopped || co.done || !co.owner || !co.owner.gameObject.activeInHierarchy) { coroutines.Remove(co); co.done = true; continue; }
                object y = co.waiting;
                if (!phase(y)) continue;
                bool ready;
                if (y is WaitForSeconds w) ready = Time.time >= w.resumeAt;
                else if (y is WaitForSecondsRealtime wr) ready = Time.unscaledTime >= wr.resumeAt;
                else if (y is Coroutine inner) ready = inner.done || inner.stopped;
                else if (y is CustomYieldInstruction cy) ready = !cy.keepWaiting;
                else if (y is AsyncOperation op) ready = op.isDone;
                else ready = co.waitingSince < Time.frameCount || y is WaitForEndOfFrame || y is WaitForFixedUpdate;
                if (!ready) continue;
                Step(co);
                if (co.done || co.stopped) coroutines.Remove(co);
            }
        }
        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine, string method)
        {
            foreach (var co in coroutines.Where(c => c.owner == (object)owner).ToArray())
                if ((routine == null && method == null) || co.stack.Contains(routine) || (method != null && co.method.Contains("<" + method + ">")))
                { co.stopped = true; coroutines.Remove(co); }
        }
        internal static void AddInvoke(MonoBehaviour owner, string name, float time, float rate) { invokes.Add(new InvokeEntry { owner = owner, name = name, at = Time.time + time, rate = rate }); }
        internal static void CancelInvoke(MonoBehaviour owner, string name) { invokes.RemoveAll(i => i.owner == (object)owner && (name == null || i.name == name)); }
        internal static bool IsInvoking(MonoBehaviour owner, string name) { return invokes.Any(i => i.owner == (object)owner && (name == null || i.name == name)); }

        // ---- Instantiate ----
        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation, Transform parent)
        {
            if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is Component comp)
            {
                var copy = (GameObject)Clone(comp.gameObject, position, rotation, parent);
                return copy.components[comp.gameObject.components.IndexOf(comp)];
            }
            if (!(original is GameObject go)) { var o = original.CloneAsset(); o.name = original.name + "(Clone)"; return o; }
            var map = new Dictionary<object, object>();
            var clone = CopyTree(go, map);
            clone.name = go.name + "(Clone)";
            foreach (var pair in map.ToArray()) if (pair.Key is Component src && !(src is Transform)) CopyFields(src, (Component)pair.Value, map);
            if (parent != null) clone.transform.SetParent(parent, false);
            if (position.HasValue) clone.transform.position = position.Value;
            if (rotation.HasValue) clone.transform.rotation = rotation.Value;
            if (clone.activeInHierarchy) Activate(clone);
            return clone;
        }
        static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
        {
            var dst = new GameObject(src.name) { tag = src.tag, layer = src.layer };
            map[src] = dst; map[src.transform] = dst.transform;
            dst.transform.localPosition = src.transform.localPosition;
            dst.transform.localRotation = src.transform.localRotation;
            dst.transform.localScale = src.transform.localScale;
            foreach (var c in src.components)
            {
                if (c is Transform || c.destroyed) continue;
                var nc = (Component)Activator.CreateInstance(c.GetType(), true);
                nc.gameObject = dst;
                dst.components.Add(nc);
                map[c] = nc;
            }
            foreach (var child in src.transform.children) CopyTree(child.gameObject, map).transform.SetParent(dst.transform, false);
            if (!src.activeSelf) dst.SetActive(false);
            return dst;
        }
        static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
        {
            for (Type t = src.GetType(); t != typeof(Component); t = t.BaseType)
            {
                bool engine = t.Namespace != null && t.Namespace.StartsWith("UnityEngine");
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!engine && !f.IsPublic && f.GetCustomAttribute<SerializeField>() == null) continue;
                    if (f.IsNotSerialized || f.IsInitOnly && !engine) continue;
                    f.SetValue(dst, Remap(f.GetValue(src), map));
                }
            }
        }
        static object Remap(object v, Dictionary<object, object> map)
        {
            if (v == null) return null;
            if (map.TryGetValue(v, out var mapped)) return mapped;
            if (v is Array a)
            {
                var copy = (Array)a.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            if (v is IList list && v.GetType().IsGenericType && v.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(v.GetType());
                foreach (var item in list) copy.Add(Remap(item, map));
                return copy;
            }
            // Any other reference, such as an instance of a plain serializable class or a
            // Dictionary, is shared between the original and the clone, while Unity's Instantiate
            // gives the clone its own copy of serializable class fields and does not copy a
            // Dictionary at all.
            return v;
        }
    }

    public class YieldInstruction { }
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal string method;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waiting;
        internal int waitingSince;
        internal bool done, stopped;
    }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds, resumeAt;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal float seconds, resumeAt;
        public WaitForSecondsRealtime(float time) { seconds = time; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        /// <summary>
        /// Progress is only ever 0 or 1, while Unity's passes through the values in between as the
        /// operation runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
    }
}
