using System.Collections.Generic;
using Daltalia.DependencyInjection;


namespace Daltalia.Input
{
    public static class Extensions
    {
        /// <summary>
        /// Each axis is subscribed with EachFrame mode.
        /// </summary>
        public static void Subscribe(this InputSystem inputSystem, Axis.EventTarget target, IEnumerable<string> axisNames)
        {
            foreach (var axisName in axisNames)
                inputSystem.Subscribe(target, axisName );
        }

        /// <summary>
        /// The parameter is named axisNames, but it holds key codes; each key is subscribed on its
        /// own.
        /// </summary>
        public static void Subscribe(this InputSystem inputSystem, Keyboard.EventTarget target, IEnumerable<UnityEngine.KeyCode> axisNames)
        {
            foreach (var axisName in axisNames)
                inputSystem.Subscribe(target, axisName);
        }
    }
}
