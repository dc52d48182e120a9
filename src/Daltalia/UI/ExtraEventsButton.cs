/*
 * A Button that also reports press, release and every frame of holding. buttonHold makes each
 * OnDown matched by exactly one OnUp, sent on release or when the button is disabled mid-press.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Daltalia.UI
{
    public class ExtraEventsButton : Button
    {
        private bool buttonHold;
        public UnityEvent OnDown = new UnityEvent();

        public UnityEvent OnUp = new UnityEvent();

        public UnityEvent OnHold = new UnityEvent();

        public override void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            // A press on an inactive or non-interactable button starts no hold, so no OnUp
            // follows.
            if (IsActive() && IsInteractable())
            {
                buttonHold = true;
                OnDown.Invoke();
            }
        }

        public override void OnPointerUp(PointerEventData eventData)
        {
            base.OnPointerUp(eventData);
            if (buttonHold)
            {
                buttonHold = false;
                OnUp.Invoke();
            }
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            // Ends the hold so listeners are not left waiting for a release that will not arrive.
            if (buttonHold)
            {
                buttonHold = false;
                OnUp.Invoke();
            }
        }

        public void Update()
        {
            // Fires once per frame; while non-interactable the hold continues but OnHold pauses.
            if (buttonHold && IsInteractable())
                OnHold.Invoke();
        }
    }
}
