// Stand-in for Unity's engine: animation, physics, rendering and audio components. State only: no drawing, no sound,
// no physics simulation. The Animator keeps its parameters and a current state whose normalizedTime advances with time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class RuntimeAnimatorController : Object { }
    public class AnimationClip : Object { public float length { get; set; } = 1f; }

    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }
    public class AnimatorControllerParameter
    {
        public string name { get; set; }
        public AnimatorControllerParameterType type { get; set; }
    }

    public struct AnimatorStateInfo
    {
        internal string state;
        public float normalizedTime { get; internal set; }
        /// <summary>
        /// Always 1 here, whereas Unity gives the length in seconds of the state's clip.
        /// </summary>
        public float length { get { return 1f; } }
        public bool IsName(string name) { return state == name || (state != null && state.EndsWith("." + name)); }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        RuntimeAnimatorController controller;
        string state = "";
        float stateStart;
        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController
        {
            get { return controller; }
            set { if (value == controller) return; controller = value; values.Clear(); SetState(""); }   // the controller already in place: left as it is
        }
        /// <summary>
        /// Lists only the names set through SetBool, SetFloat or SetInteger since the last
        /// controller change, where Unity lists the parameters the controller defines.
        /// </summary>
        public AnimatorControllerParameter[] parameters
        {
            get
            {
                return values.Select(v => new AnimatorControllerParameter
                {
                    name = v.Key,
                    type = v.Value is float ? AnimatorControllerParameterType.Float : v.Value is int ? AnimatorControllerParameterType.Int : AnimatorControllerParameterType.Bool
                }).ToArray();
            }
        }
        public void SetBool(string name, bool value) { values[name] = value; }
        public void SetFloat(string name, float value) { values[name] = value; }
        public void SetInteger(string name, int value) { values[name] = value; }
        public bool GetBool(string name) { return values.TryGetValue(name, out var v) && v is bool b && b; }
        public float GetFloat(string name) { return values.TryGetValue(name, out var v) && v is float f ? f : 0f; }
        public int GetInteger(string name) { return values.TryGetValue(name, out var v) && v is int i ? i : 0; }
        public void Play(string stateName) { SetState(stateName); }
        public void Play(string stateName, int layer) { SetState(stateName); }
        public void Play(string stateName, int layer, float normalizedTime) { SetState(stateName); stateStart -= normalizedTime; }
        void SetState(string name) { state = name; stateStart = Time.time; }
        /// <summary>
        /// The state changes only through Play or a controller change, since no transitions run
        /// here; normalizedTime keeps growing with Time.time.
        /// </summary>
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo { state = state, normalizedTime = (Time.time - stateStart) * speed };
        }
    }

    public class Animation : Behaviour
    {
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop, where Unity's turns false when a clip that does not
        /// loop ends.
        /// </summary>
        public bool Play() { isPlaying = true; return true; }
        public bool Play(string animation) { isPlaying = true; return true; }
        public void Stop() { isPlaying = false; }
    }

    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }

    // No simulation: AddForce changes the velocity as one physics step of the given mode would.
    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool isKinematic { get; set; }
        public bool useGravity { get; set; } = true;
        public float mass { get; set; } = 1f;
        public Vector3 position { get { return transform.position; } set { transform.position = value; } }
        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z), ForceMode.Force); }
        public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            switch (mode)
            {
                case ForceMode.Force: velocity += force * (Time.fixedDeltaTime / mass); break;
                case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
                case ForceMode.Impulse: velocity += force / mass; break;
                default: velocity += force; break;
            }
        }
        public void Sleep() { velocity = Vector3.zero; angularVelocity = Vector3.zero; }
    }

    public class PhysicMaterial : Object
    {
        public float bounciness { get; set; }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }
        PhysicMaterial physicMaterial;
        // As Unity's: a collider with no material of its own gives one (its instance of the default) rather than null.
        public PhysicMaterial material { get { return physicMaterial ?? (physicMaterial = new PhysicMaterial { name = "Default (Instance)" }); } set { physicMaterial = value; } }
    }
    public class BoxCollider : Collider
    {
    }
    public class SphereCollider : Collider
    {
        public float radius { get; set; } = 0.5f;
    }
    public class CapsuleCollider : Collider
    {
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
    }
    public class MeshCollider : Collider { }

    // What the physics engine reports to OnCollisionEnter; raised only when the host or a test says so.
    public class Collision
    {
        public Collision(Collider collider) { this.collider = collider; }
        public Collider collider { get; }
        public GameObject gameObject { get { return collider.gameObject; } }
        public Transform transform { get { return collider.transform; } }
    }

    public class Texture : Object
    {
        public int width { get; set; } = 1;
        public int height { get; set; } = 1;
    }
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }
    public class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture, rect = rect }; }
    }
    public class Shader : Object { public static Shader Find(string name) { return new Shader { name = name }; } }
    public class Material : Object
    {
        public Material() { }
        public Material(Shader shader) { this.shader = shader; }
        public Material(Material source) { color = source.color; mainTexture = source.mainTexture; shader = source.shader; }
        public Shader shader { get; set; }
        public Color color { get; set; } = Color.white;
        public Texture mainTexture { get; set; }
        /// <summary>
        /// The value is dropped, where Unity's material stores it for the shader.
        /// </summary>
        public void SetFloat(string name, float value) { }
    }

    public class Renderer : Component
    {
        Material[] mats = { new Material() };
        public bool enabled { get; set; } = true;
        public Material material { get { return mats[0]; } set { mats[0] = value; } }
        public Material[] materials { get { return mats; } set { mats = value; } }
        /// <summary>
        /// Follows enabled only, whereas Unity asks whether any camera sees the renderer.
        /// </summary>
        public bool isVisible { get { return enabled; } }
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }
    public class MeshFilter : Component { }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
    public class LineRenderer : Renderer
    {
        readonly Vector3[] points = new Vector3[2];
        public void SetPosition(int index, Vector3 position) { points[index] = position; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public float startWidth { get; set; }
        public float endWidth { get; set; }
    }
    public class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
        public void Clear() { }
    }

    public class Camera : Behaviour
    {
        static readonly List<Camera> all = new List<Camera>();
        public Camera() { all.Add(this); }
        public static Camera main { get { return all.FirstOrDefault(c => c && c.enabled && c.gameObject.activeInHierarchy && c.tag == "MainCamera"); } }
        public static int allCamerasCount { get { all.RemoveAll(c => !c); return all.Count(c => c.enabled && c.gameObject.activeInHierarchy); } }
        public float fieldOfView { get; set; } = 60f;
        public float depth { get; set; }
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);
        /// <summary>
        /// Uses the camera's transform only, with no projection or pixel coordinates, unlike
        /// Unity's conversion.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return transform.TransformPoint(position); }
        public Vector3 WorldToScreenPoint(Vector3 position) { return transform.InverseTransformPoint(position); }
    }
    public class RenderTexture : Texture { public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; } }
    public class Skybox : Behaviour { public Material material { get; set; } }
    public static class RenderSettings
    {
        public static Material skybox { get; set; }
        public static float ambientIntensity { get; set; } = 1f;
    }

    public class AudioClip : Object { public float length { get; set; } = 1f; }
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool mute { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }
        public float time { get; set; }
        public AudioClip lastPlayed { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop and time never advances, whereas in Unity playback ends
        /// with the clip unless it loops.
        /// </summary>
        public void Play() { isPlaying = clip != null; lastPlayed = clip; }
        public void Stop() { isPlaying = false; }
    }
    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }
}
