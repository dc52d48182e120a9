// Stand-in for the Unity engine: UnityEngine.EventSystems, the pointer events that a host sends to UI components; nothing is raycast.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
    }

    public class PointerEventData : BaseEventData
    {
        /// <summary>The pointer's screen position.</summary>
        public Vector2 position { get; set; }

        /// <summary>The camera of the press; none for an overlay canvas.</summary>
        public Camera pressEventCamera { get; set; }
    }

    public interface IPointerDownHandler
    {
        void OnPointerDown(PointerEventData eventData);
    }

    public interface IPointerUpHandler
    {
        void OnPointerUp(PointerEventData eventData);
    }

    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
