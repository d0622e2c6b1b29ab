// Plain stand-in for the Unity engine, TextMeshPro and Utage (hosts not to be had here): only what src/ calls.
namespace UnityEngine
{
    /// <summary>
    /// Unity's Object also converts to false once destroyed; this stub checks only for a null
    /// reference.
    /// </summary>
    public class Object { public static implicit operator bool(Object o) => o is not null; }
    public class MonoBehaviour : Object { }
    public class SerializeField : System.Attribute { }
    public class AddComponentMenu(string menuName) : System.Attribute { }

    public record struct Color(float r, float g, float b, float a) { public static Color white => new(1f, 1f, 1f, 1f); }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour { public Color color { get; set; } }
    public class Image : Graphic { }

    public class ScrollRect : MonoBehaviour
    {
        public float horizontalNormalizedPosition { get; set; }
        /// <summary>
        /// Empty here; Unity's version zeroes scroll velocity.
        /// </summary>
        public void StopMovement() { }
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData { }
    public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.UI.Graphic { }
}

namespace Utage
{
    public class UguiView : UnityEngine.MonoBehaviour
    {
        public bool IsOpen { get; private set; }
        public void Open() => IsOpen = true;
        public void Close() => IsOpen = false;
    }

    public class UtageUguiMainGame : UguiView
    {
        public string StartLabel { get; private set; }
        public void OpenStartLabel(string label) { StartLabel = label; Open(); }
    }
}
