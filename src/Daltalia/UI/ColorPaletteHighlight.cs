/*
 * Moves and sizes a highlight image over the palette's selected color, and hides it when
 * IsColorPresentOnColorMap finds no area for that color. It listens to the ColorPalette on the
 * same object and syncs once when enabled.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Daltalia.UI
{
    public class ColorPaletteHighlight : MonoBehaviour
    {
        private ColorPalette colorPalette;

        public Image higthLihthImage;

        private void OnEnable()
        {
            if (colorPalette == null) colorPalette = GetComponent<ColorPalette>();

            if (colorPalette != null)
            {
                colorPalette.ColorChanged.AddListener(UpdateHigthligthPosition);
                // Syncs right away so the highlight matches a color chosen before enabling.
                UpdateHigthligthPosition(colorPalette.SelectedColor);
            }
        }

        private void UpdateHigthligthPosition(Color selColor)
        {
            Rect colorRect;
            if (!colorPalette.IsColorPresentOnColorMap(selColor, out colorRect))
            {
                higthLihthImage.gameObject.SetActive(false);
                return;
            }

            higthLihthImage.gameObject.SetActive(true);

            var higthligth = higthLihthImage.transform as RectTransform;
            if (higthligth != null)
            {
                var paletteRect = higthligth.parent as RectTransform;
                if (paletteRect != null)
                {
                    higthligth.sizeDelta = new Vector2(colorRect.width * paletteRect.rect.width, colorRect.height * paletteRect.rect.height);
                    // colorRect is scaled by the parent's size, and y is negated so a larger yMin
                    // moves downward; for (0.25, 0.5, 0.1, 0.2) in a 400x300 parent, size is 40x60
                    // and position is (100, -150 - 30 = -180).
                    higthligth.anchoredPosition = new Vector2(colorRect.xMin * paletteRect.rect.width, -colorRect.yMin * paletteRect.rect.height - higthligth.sizeDelta.y / 2);
                }
            }
        }
    }
}
