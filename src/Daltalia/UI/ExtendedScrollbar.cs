using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Daltalia.UI
{
    /// <summary>
    /// A scrollbar that also tells when it is pressed and released.
    /// </summary>
    public class ExtendedScrollbar : Scrollbar
    {
        public UnityEvent PointerDown = new UnityEvent();

        public UnityEvent PointerUp = new UnityEvent();

        public override void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            PointerDown.Invoke();
        }

        public override void OnPointerUp(PointerEventData eventData)
        {
            base.OnPointerUp(eventData);
            PointerUp.Invoke();
        }
    }
}
