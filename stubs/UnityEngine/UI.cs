// Stand-in for Unity's engine: the UI components the scripts use (UnityEngine.UI) and Canvas. State only.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Holds UI state only and draws nothing; the slider clamps each set value between minValue and
    /// maxValue.
    /// </summary>
    public class Canvas : Behaviour { }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
    public class Text : EventSystems.UIBehaviour
    {
        public string text { get; set; } = "";
        public Color color { get; set; } = Color.white;
    }
    public class Image : EventSystems.UIBehaviour
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }
    public class Slider : EventSystems.UIBehaviour
    {
        float current;
        public float minValue { get; set; }
        public float maxValue { get; set; } = 1f;
        public float value
        {
            get { return current; }
            set { current = Math.Max(Math.Min(minValue, maxValue), Math.Min(Math.Max(minValue, maxValue), value)); }
        }
    }
}
