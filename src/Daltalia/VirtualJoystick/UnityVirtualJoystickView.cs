using System;
using UnityEngine;

namespace Daltalia.VirtualJoystick
{
    /// <summary>
    /// The on-screen joystick, on an object of the interface's overlay canvas: its rect on the screen is
    /// where a touch takes the stick, it is enabled while it is active, and it shows the stick's position
    /// by moving its stick image within that rect.
    /// </summary>
    public class UnityVirtualJoystickView : MonoBehaviour, VirtualJoystickView
    {
        public RectTransform stick;

        private Vector2 joystickPosition;

        private Rect touchRect;

        public event Action<VirtualJoystickView> EnabledChanged = _ => { };

        public event Action<VirtualJoystickView> RectChanged = _ => { };

        public bool Enabled
        {
            get { return enabled && gameObject.activeInHierarchy; }
            set { enabled = value; }
        }

        public bool HandleTouch { get; set; }

        /// <summary>
        /// Each axis from -1 to 1 puts the stick from one edge of the rect to the other.
        /// </summary>
        public Vector2 JoystickPosition
        {
            get { return joystickPosition; }
            set
            {
                joystickPosition = value;
                stick.anchoredPosition = new Vector2(value.x * touchRect.width, value.y * touchRect.height) / 2f;
            }
        }

        public Rect TouchRect
        {
            get { return touchRect; }
        }

        private void OnEnable()
        {
            EnabledChanged(this);
        }

        private void OnDisable()
        {
            EnabledChanged(this);
        }

        /// <summary>
        /// The rect is read from the layout each frame, and reported when it changes.
        /// </summary>
        private void Update()
        {
            var corners = new Vector3[4];
            ((RectTransform)transform).GetWorldCorners(corners);
            var rect = new Rect(corners[0].x, corners[0].y, corners[2].x - corners[0].x, corners[2].y - corners[0].y);
            if (!rect.Equals(touchRect))
            {
                touchRect = rect;
                RectChanged(this);
            }
        }
    }
}
