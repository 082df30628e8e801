// Stand-in for Unity's UI (UnityEngine.UI), events (UnityEngine.Events) and scene manager
// (UnityEngine.SceneManagement): plain state, only the members src/ uses. Not Unity.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    /// <summary>
    /// Plain UI state: events call a snapshot of their listeners, and scene calls go to the engine.
    /// </summary>
    public delegate void UnityAction();

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        public void AddListener(UnityAction call) { listeners.Add(call); }
        public void RemoveAllListeners() { listeners.Clear(); }
        public void Invoke() { foreach (UnityAction call in listeners.ToArray()) call(); }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public bool preserveAspect;
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }

    public class Slider : Selectable
    {
        /// <summary>
        /// Unlike Unity's Slider, setting it neither clamps the value nor raises an event.
        /// </summary>
        public float value;
    }
}

namespace UnityEngine.SceneManagement
{
    using System.Linq;

    public struct Scene
    {
        public int buildIndex { get; internal set; }
        public GameObject[] GetRootGameObjects() { return Engine.Roots.ToArray(); }
    }

    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) { Engine.LoadScene(sceneBuildIndex); }
        public static Scene GetActiveScene() { return new Scene { buildIndex = Engine.ActiveScene }; }
    }
}
