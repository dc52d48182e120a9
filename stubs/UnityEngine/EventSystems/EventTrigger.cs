// Stand-in for the Unity engine: UnityEngine.EventSystems.EventTrigger, which calls its entries for the pointer events sent to its object.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    /// <summary>
    /// Unlike Unity, only three trigger types and their three pointer handlers exist, so no other
    /// event kind can be entered or raised.
    /// </summary>
    public enum EventTriggerType
    {
        PointerDown,
        PointerUp,
        PointerClick
    }

    public class EventTrigger : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerClickHandler
    {
        public class TriggerEvent : UnityEvent<BaseEventData>
        {
        }

        public class Entry
        {
            public EventTriggerType eventID;
            public TriggerEvent callback;
        }

        public List<Entry> delegates;

        void Raise(EventTriggerType id, BaseEventData eventData)
        {
            if (delegates == null)
            {
                return;
            }
            foreach (var entry in delegates.ToArray())
            {
                if (entry.eventID == id && entry.callback != null)
                {
                    entry.callback.Invoke(eventData);
                }
            }
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            Raise(EventTriggerType.PointerDown, eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            Raise(EventTriggerType.PointerUp, eventData);
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            Raise(EventTriggerType.PointerClick, eventData);
        }
    }
}
