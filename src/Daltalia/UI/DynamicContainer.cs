/*
 * A ComboBox with optional next and previous buttons that step the selection through
 * ListView.KnownItems, with the buttons following Interactable. Listeners are added after
 * base.Awake and removed before base.OnDestroy.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Daltalia.UI
{
    public class DynamicContainer : ComboBox
    {
        public Button SelectNextButton;

        public Button SelectPreviousButton;

        protected override void Awake()
        {
            base.Awake();
            if (SelectNextButton != null)
                SelectNextButton.onClick.AddListener(OnSelectNextClick);

            if (SelectPreviousButton != null)
                SelectPreviousButton.onClick.AddListener(OnSelectPreviousClick);
        }
        
        protected override void OnDestroy()
        {
            if (SelectNextButton != null)
                SelectNextButton.onClick.RemoveListener(OnSelectNextClick);

            if (SelectPreviousButton != null)
                SelectPreviousButton.onClick.RemoveListener(OnSelectPreviousClick);

            base.OnDestroy();
        }

        void OnSelectNextClick()
        {
            if (ListView != null)
                SelectedItem = (ListItemImpl)ListView.KnownItems.GetNextItem(SelectedItem, true);
        }

        void OnSelectPreviousClick()
        {
            if (ListView != null)
                SelectedItem = (ListItemImpl)ListView.KnownItems.GetPreviousItem(SelectedItem, true);
        }

        protected override void UpdateInteractableState()
        {
            // The base class handles the drop-down toggle; this adds the two step buttons.
            base.UpdateInteractableState();

            if (SelectNextButton != null)
                SelectNextButton.interactable = Interactable;

            if (SelectPreviousButton != null)
                SelectPreviousButton.interactable = Interactable;
        }
    }
}
