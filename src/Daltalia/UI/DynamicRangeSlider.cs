using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Daltalia.UI
{
    /// <summary>
    /// A slider that tells each change of its value, and apart the changes made while the user
    /// presses it.
    /// </summary>
    public class DynamicRangeSlider : Slider
    {
        [Serializable]
        public class ValueChangedEvent : UnityEvent<float> { }

        public ValueChangedEvent OnValueChanged = new ValueChangedEvent();

        public ValueChangedEvent OnValueChangedByUser = new ValueChangedEvent();

        private bool pressed;

        private void Awake()
        {
            onValueChanged.AddListener(ValueChanged);
        }

        private void ValueChanged(float value)
        {
            OnValueChanged.Invoke(value);
            if (pressed)
                OnValueChangedByUser.Invoke(value);
        }

        public override void OnPointerDown(PointerEventData eventData)
        {
            base.OnPointerDown(eventData);
            pressed = true;
        }

        public override void OnPointerUp(PointerEventData eventData)
        {
            base.OnPointerUp(eventData);
            pressed = false;
        }
    }
}
