// Stand-in for the Unity engine: UnityEngine.UI's Scrollbar, holding its value between 0 and 1 and raising its event.
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public class Scrollbar : Selectable
    {
        float valueValue;

        public UnityEvent<float> onValueChanged { get; } = new UnityEvent<float>();

        /// <summary>A new value is kept between 0 and 1; a change raises onValueChanged.</summary>
        public float value
        {
            get { return valueValue; }
            set
            {
                var clamped = Mathf.Clamp01(value);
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
