/*
 * Combines a ColorPalette that supplies RGB with an alpha scrollbar into one color and raises
 * ColorChanged when it changes. While the scrollbar is dragged, events are held back unless
 * SendEventsWhileAlphaChanging is set; in that case one event is sent on release.
 */
using System;
using Daltalia.ActionsSystem;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace Daltalia.UI
{
    public class ColorSelectControl : MonoBehaviour
    {
        [Serializable]
        public class ColorChangedEvent : UnityEvent<Color> { }

        public ColorPalette ColorPalette;
        public ExtendedScrollbar AlphaScrollbar;

        public ColorChangedEvent ColorChanged = new ColorChangedEvent();

        public bool SendEventsWhileAlphaChanging;
        
        /// <summary>
        /// True between pointer down and pointer up on the alpha scrollbar.
        /// </summary>
        bool changingAlpha;

        private Color currentColor = Color.white;

        public Color CurrentColor
        {
            get { return currentColor; }
            set
            {
                // Stored before UpdateColor, so if the scrollbar reports its new value back,
                // OnAlphaChanged sees a matching alpha and returns without a second event.
                currentColor = value;
                UpdateColor(currentColor);
                ColorChanged.Invoke(currentColor);
            }
        }

        void UpdateColor(Color color)
        {
            AlphaScrollbar.value = color.a;
            ColorPalette.SelectedColor = color;
        }

        void Awake()
        {
            ColorPalette.ColorChanged.AddListener(OnColorChanged);
            AlphaScrollbar.onValueChanged.AddListener(OnAlphaChanged);

            AlphaScrollbar.PointerUp.AddListener(OnAlphaPointerUp);
            AlphaScrollbar.PointerDown.AddListener(OnAlphaPointerDown);
        }

        void OnDestroy()
        {
            ColorPalette.ColorChanged.RemoveListener(OnColorChanged);
            AlphaScrollbar.onValueChanged.RemoveListener(OnAlphaChanged);

            AlphaScrollbar.PointerUp.RemoveListener(OnAlphaPointerUp);
            AlphaScrollbar.PointerDown.RemoveListener(OnAlphaPointerDown);
        }

        void OnAlphaPointerDown()
        {
            changingAlpha = true;
        }

        void OnAlphaPointerUp()
        {
            changingAlpha = false;

            // Picks up the final scrollbar value, which may not have been stored by
            // OnAlphaChanged.
            currentColor.a = AlphaScrollbar.value;

            // some events not passed, because we not always need send event on change
            // just send event after we release slider

            if (!SendEventsWhileAlphaChanging)
                ColorChanged.Invoke(currentColor);
        }

        void OnAlphaChanged(float alpha)
        {
            if (Mathf.Approximately(currentColor.a, alpha))
                return;

            currentColor.a = alpha;
            // During a drag, events go out only if SendEventsWhileAlphaChanging is set.
            if (!changingAlpha || SendEventsWhileAlphaChanging)
                ColorChanged.Invoke(currentColor);
        }

        void OnColorChanged(Color color)
        {
            // The palette's alpha is replaced by the scrollbar's, because only the scrollbar
            // controls alpha.
            color.a = currentColor.a;
            if (currentColor == color)
                return;

            currentColor = color;
            ColorChanged.Invoke(currentColor);
        }
    }
}
