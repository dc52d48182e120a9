using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.VirtualJoystick
{
    public class VirtualJoystickPresenter : MonoBehaviourInject
    {
        public VirtualJoystickSettings VirtualJoystickSettings;

        public VirtualJoystickModel VirtualJoystickModel { get; private set; }

        [InjectMethod]
        private void InjectMetod(VirtualJoystickModel joystickModel)
        {
            VirtualJoystickModel = joystickModel;
            // Settings must be assigned before any touch arrives, because the touch handler reads
            // DeadZone and Sensivity without a null check.
            VirtualJoystickModel.Settings = VirtualJoystickSettings;
        }
    }
}
