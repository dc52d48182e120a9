/*
 * Serializable tuning values for a virtual joystick: sensitivity and dead zone.
 */
using UnityEngine;

namespace Daltalia.VirtualJoystick
{
    [System.Serializable]
    public class VirtualJoystickSettings
    {
        public float Sensivity = 0.2f;
        public float DeadZone = 0.1f;
    }
}
