// Stand-in for the Unity engine: UnityEngine.UI's Slider, holding its value within its range and raising its event.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
        float valueValue;

        public float minValue { get; set; }

        public float maxValue { get; set; } = 1f;

        public UnityEvent<float> onValueChanged { get; } = new UnityEvent<float>();

        /// <summary>A new value is kept within the range; a change raises onValueChanged.</summary>
        public float value
        {
            get { return valueValue; }
            set
            {
                var clamped = Mathf.Clamp(value, minValue, maxValue);
                if (clamped == valueValue)
                {
                    return;
                }
                valueValue = clamped;
                onValueChanged.Invoke(clamped);
            }
        }
    }
}
