/*
 * Lets a user pick a color by clicking a palette image: the click is mapped into the sprite
 * texture, the pixel under it becomes the selected color (keeping the current alpha), and
 * ColorChanged and SelectedColorChanged are raised. Each assignment to SelectedColor, from a click
 * or from outside, sets a flag that the next Update clears, and IsColorPresentOnColorMap then
 * decides IsColorDefined.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Action = System.Action;

namespace Daltalia.UI
{
    public partial class ColorPalette : Selectable, IPointerClickHandler
    {
        private static readonly Rect InvalidRect = new Rect(0, 0, 0, 0);
        [Serializable]
        public class ColorChangedEvent : UnityEvent<Color> { }

        public ColorChangedEvent ColorChanged = new ColorChangedEvent();

        private bool needAutodetectColor = true;

        private bool isColorDefined;
        private Color selectedColor;
        private Image paletteImage;
        private bool missingComponentWarned;

        /// <summary>
        /// Fetches the Image on this object on first use; if there is none, the error is logged
        /// once and the lookup is not tried again.
        /// </summary>
        private Image PaletteImage
        {
            get
            {
                if (paletteImage == null && !missingComponentWarned)
                {
                    paletteImage = GetComponent<Image>();
                    if (paletteImage == null)
                    {
                        Debug.LogError(string.Format("Color palette [{0}]. Image reference was not set up, and can't find Image component near object", gameObject.GetPathInScene()));
                        missingComponentWarned = true;
                    }
                }
                return paletteImage;
            }
        }

        /// <summary>
        /// Starts with an empty handler so it can be raised without a null check.
        /// </summary>
        public event Action<Color> SelectedColorChanged = _ => { };


        public bool IsColorDefined
        {
            get { return isColorDefined; }
        }

        public Color SelectedColor
        {
            get { return selectedColor; }
            set
            {
                selectedColor = value;
                // IsColorDefined is recomputed on the next Update, not here.
                needAutodetectColor = true;
            }
        }

        /// <summary>
        /// Holds only until the next SelectedColor assignment, which schedules a new check.
        /// </summary>
        public void UndefineColor()
        {
            isColorDefined = false;
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            Press(eventData);
        }

        private void Press(PointerEventData eventData)
        {
            if (!IsActive() || !IsInteractable())
                return;

            Vector2 localPosition;
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(transform as RectTransform, eventData.position, eventData.pressEventCamera, out localPosition))
                return;

            var tex = PaletteImage != null ? PaletteImage.sprite.texture : null;
            if (tex == null)
                return;

            var rect = (transform as RectTransform).rect;
            if (rect.Contains(localPosition))
            {
                // Maps the local point to texel coordinates; with xMin -100, width 200 and a
                // 256-wide texture, local x 0 gives (0 + 100) / 200 * 256 = 128.
                int x = (int)((localPosition.x - rect.xMin) / rect.width * tex.width);
                int y = (int)(((localPosition.y - rect.yMin) / rect.height) * tex.height);

                if (x >= 0 && y >= 0 && x < tex.width && y < tex.height)
                {
                    var col = tex.GetPixel(x, y);
                    // Fully transparent pixels leave the color as it was; the stored alpha is kept
                    // in every case.
                    if (col.a != 0)
                        SelectedColor = new Color(col.r, col.g, col.b, selectedColor.a);
                }

                // Both events fire for any click inside the rect, even if the color did not
                // change.
                ColorChanged.Invoke(selectedColor);
                SelectedColorChanged(selectedColor);
            }
        }

        private void AutodetectSelectedColorRect()
        {
            Rect rect;
            isColorDefined = IsColorPresentOnColorMap(selectedColor, out rect);
        }

        private void Update()
        {
            if (needAutodetectColor)
            {
                needAutodetectColor = false;
                AutodetectSelectedColorRect();
            }
        }


    }
}
