/*
 * Copies the sprite and text found on the ComboBox's selected item into TargetImage and
 * TargetText. It refreshes when enabled and on each SelectionChanged, and falls back to
 * NoSelectionImage and an empty string when there is no selection or no matching component.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Daltalia.UI
{
    public class ComboBoxUpdateContentFromSelection : MonoBehaviour
    {
        private ComboBox comboBox;

        public Image TargetImage;

        public string ImageLocalPath;

        public Sprite NoSelectionImage;

        public Text TargetText;

        public string TextLocalPath;

        private void OnEnable()
        {
            // Looked up on each enable; a ComboBox on the same object is required, or the next
            // line throws.
            comboBox = GetComponent<ComboBox>();
            comboBox.SelectionChanged.AddListener(OnSelectionChanged);
            UpdateContentFromSelection();
        }

        private void OnDisable()
        {
            comboBox.SelectionChanged.RemoveListener(OnSelectionChanged);
        }


        private void OnSelectionChanged()
        {
            UpdateContentFromSelection();
        }

        private void UpdateContentFromSelection()
        {
            var selectedItem = comboBox.SelectedItem;

            if (TargetImage != null)
            {
                // Searched on the selected item's object using ImageLocalPath.
                var image = selectedItem != null ? selectedItem.gameObject.GetComponent<Image>(true, ImageLocalPath) : null;
                TargetImage.sprite = image != null ? image.sprite : NoSelectionImage;
            }

            if (TargetText != null)
            {
                var text = selectedItem != null ? selectedItem.gameObject.GetComponent<Text>(true, TextLocalPath) : null;
                TargetText.text = text != null ? text.text : string.Empty;
            }
        }
    }
}
