/*
 * Connects the injected joystick model to the VirtualJoystickView on this object, passing enabled
 * state and rect to the model and position and touch state back to the view.
 */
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
            // Settings are assigned before Enabled, so they are in place before touches can
            // arrive.
            VirtualJoystickModel.Settings = VirtualJoystickSettings;
            // The view on this object gives the model its rect and enabled state, and shows its
            // position.
            var view = GetComponent<VirtualJoystickView>();
            view.EnabledChanged += v => joystickModel.Enabled = v.Enabled;
            view.RectChanged += v => joystickModel.TouchRect = v.TouchRect;
            joystickModel.PositionChanged += m => view.JoystickPosition = m.JoystickPosition;
            joystickModel.HandleTouchChanged += m => view.HandleTouch = m.HandleTouch;
            // Comes last so the model subscribes only after all handlers are attached.
            joystickModel.Enabled = view.Enabled;
        }
    }
}
