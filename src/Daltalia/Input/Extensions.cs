/*
 * Adds helpers that subscribe one input target to several axis names or key codes by calling the
 * input system's single-item Subscribe once per item.
 */
using System.Collections.Generic;
using Daltalia.DependencyInjection;


namespace Daltalia.Input
{
    public static class Extensions
    {
        /// <summary>
        /// Uses the overload without a send mode, so each axis gets the EachFrame mode.
        /// </summary>
        public static void Subscribe(this InputSystem inputSystem, Axis.EventTarget target, IEnumerable<string> axisNames)
        {
            foreach (var axisName in axisNames)
                inputSystem.Subscribe(target, axisName );
        }

        /// <summary>
        /// Each key is subscribed on its own.
        /// </summary>
        public static void Subscribe(this InputSystem inputSystem, Keyboard.EventTarget target, IEnumerable<UnityEngine.KeyCode> keyCodes)
        {
            foreach (var keyCode in keyCodes)
                inputSystem.Subscribe(target, keyCode);
        }
    }
}
