using System;
using Daltalia.DependencyInjection;
using UnityEngine.UI;

namespace Daltalia.UI
{
    /// <summary>
    /// Tells of every change of its toggle, by the user or through SetIsOn: ToggleOn or ToggleOff,
    /// then Toggled.
    /// </summary>
    public class ToggleWrapper : uGUIControlWrapper
    {
        [Inject("for_wrapper")]
        private readonly Toggle toggle;

        public event Action ToggleOn = delegate { };
        public event Action ToggleOff = delegate { };
        public event Action Toggled = delegate { };

        public void SetIsOn(bool isOn)
        {
            toggle.isOn = isOn;
        }

        private void OnValueChanged(bool isOn)
        {
            if (isOn)
                ToggleOn();
            else
                ToggleOff();
            Toggled();
        }

        [AfterInject]
        private void Init()
        {
            toggle.onValueChanged.AddListener(OnValueChanged);
        }
    }
}
