/*
 * A single-selection drop-down: a toggle shows and hides a popup Window, and a ListView holds the
 * items. selectedItem is the source of truth. It is pushed into ListView.Selection with a lock
 * flag so the list's echo is ignored, while selections made in the list are pulled back through
 * the SelectedItem setter, which raises SelectionChanged and SelectionIndexChanged.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Assertions;

namespace Daltalia.UI
{
    public class ComboBox : MonoBehaviour
    {
        /// <summary>
        /// Index value meaning no selection; SelectedItemIndex also returns it when the item is not
        /// among KnownItems.
        /// </summary>
        public const int NothingSelected = -1;
        public Toggle DropDownButton;
        public ListViewImpl ListView;
        public Window Window;


        [SerializeField]
        private ListItemImpl selectedItem;

        /// <summary>
        /// Set while this code writes ListView.Selection, so OnSelectionChanged skips the change it
        /// caused.
        /// </summary>
        private bool lockSelectionChangedEvent;

        [Serializable]
        public class SelectionIndexChangedEvent : UnityEvent<int> { }
        public UnityEvent SelectionChanged = new UnityEvent();
        public SelectionIndexChangedEvent SelectionIndexChanged = new SelectionIndexChangedEvent();

        [SerializeField]
        bool interactable = true;

        /// <summary>
        /// Shared empty selection, so clearing does not allocate.
        /// </summary>
        private static readonly ListItem[] EmptyList = new ListItem[0];

        public ListItemImpl SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                // Setting the same item again raises no events.
                if (selectedItem == value)
                    return;

                selectedItem = value;
                UpdateSelectionToList();
                SelectionChanged.Invoke();
                SelectionIndexChanged.Invoke(SelectedItemIndex);
            }
        }

        public GameObject SelectedItemObject
        {
            get
            {
                return selectedItem != null ? selectedItem.gameObject : null;
            }
        }

        public int SelectedItemIndex
        {
            get
            {
                var items = ListView.KnownItems.ToArray();
                // Array.IndexOf gives -1 when the item is not known, which equals NothingSelected.
                return selectedItem == null ? NothingSelected : Array.IndexOf(items, (ListItem)selectedItem);
            }
            set
            {
                var items = ListView.KnownItems.ToArray();
                // Any index out of range clears the selection; with 3 items, 5 and -7 both give
                // null. Entries must be ListItemImpl, or the cast throws.
                var item =
                    value == NothingSelected ? null :
                    value < NothingSelected ? null :
                    value >= items.Length ?  null :
                    (ListItemImpl)items[value];

                SelectedItem = item;
            }
        }

        public bool Interactable
        {
            get { return interactable; }
            set
            {
                // The state is reapplied only on an actual change; OnEnable covers reactivation.
                if (interactable == value) return;
                interactable = value;
                UpdateInteractableState();
            }
        }

        protected virtual void UpdateInteractableState()
        {
            if (DropDownButton != null)
                DropDownButton.interactable = Interactable;
        }

        protected virtual void OnDisable()
        {
            if (Window != null)
                Window.gameObject.SetActive(false);

        }

        protected virtual void OnEnable()
        {
            UpdateInteractableState();
        }

        protected virtual void Awake()
        {
            this.UpdateComponentReference(ref DropDownButton, "DropDownButton");
            this.UpdateComponentReference(ref Window, "PopUpWindow");
            this.UpdateComponentReference(ref ListView, "ListView");

            if (ListView != null)
            {
                // Forced off, because the combo box holds a single item.
                ListView.AllowMultyplySelection = false;
                ListView.OnSelectionSetByUser.AddListener(OnListViewSelectionSetByUser);
                ListView.OnSelectionChanged.AddListener(OnSelectionChanged);
                // Listeners are attached first, so any selection change raised while collecting
                // reaches OnSelectionChanged.
                ListView.ReCollectItems();
            }

            if (DropDownButton != null)
                DropDownButton.onValueChanged.AddListener(OnDropDownButtonValueChanged);

            if (Window != null)
                Window.OnChangePopupState.AddListener(OnChangePopupState);
        }

        protected virtual void OnDestroy()
        {
            if (ListView != null)
            {
                ListView.OnSelectionSetByUser.RemoveListener(OnListViewSelectionSetByUser);
                ListView.OnSelectionChanged.RemoveListener(OnSelectionChanged);
            }

            if (DropDownButton != null)
                DropDownButton.onValueChanged.RemoveListener(OnDropDownButtonValueChanged);

            if (Window != null)
                Window.OnChangePopupState.RemoveListener(OnChangePopupState);

        }

        void UpdateSelectionToList()
        {
            if (ListView == null)
                return;

            lockSelectionChangedEvent = true;
            try
            {
                ListView.Selection = selectedItem == null ? EmptyList : new[] { selectedItem };
            }
            finally
            {
                lockSelectionChangedEvent = false;
            }
            
        }

        /// <summary>
        /// Zero items or more than one clears the selection; the setter then writes an empty
        /// selection back to the list.
        /// </summary>
        void UpdateSelectionFromList()
        {
            var items = ListView.Selection.ToArray();
            if (items.Length == 0)
                SelectedItem = null;
            else if (items.Length != 1)
            {
                SelectedItem = null;
                Debug.LogWarning(string.Format("{0} : Should be one element selection. Scene Path [{1}]", GetType().Name, gameObject.GetPathInScene()));
            }
            else
                SelectedItem = (ListItemImpl)items[0];
        }

        void OnDropDownButtonValueChanged(bool isOn)
        {
            if (Window != null)
                Window.gameObject.SetActive(isOn);
        }

        void OnChangePopupState(bool isOn)
        {
            if (DropDownButton != null)
                DropDownButton.isOn = isOn;

            if (isOn)
            {
                // Queued with PendingLayoutManager on opening rather than run at once; on closing
                // it runs immediately.
                PendingLayoutManager.AddRequest(UpdateSelectionToList);
            }
            else
            {
                UpdateSelectionToList();
            }
                
        }

        void OnSelectionChanged()
        {
            if (lockSelectionChangedEvent)
                return;

            UpdateSelectionFromList();
        }

        void OnListViewSelectionSetByUser(bool selectionHasChanged)
        {
            UpdateSelectionFromList();

            if (DropDownButton != null)
                DropDownButton.isOn = false;
        }

        public void Clear()
        {
            if (ListView != null)
                ListView.Clear();
            else
            {
                Debug.LogWarning(string.Format("can't clear items in combobox [{0}]. list view is null", gameObject.GetPathInScene()));
                return;
            }
        }

        public void AddItem(ListItem listItem)
        {
            if (ListView != null)
                ListView.AddItem(listItem);
            else
            {
                Debug.LogWarning(string.Format("can't add item to combobox [{0}]. list view is null", gameObject.GetPathInScene()));
                return;
            }
        }

        public void AddItem(GameObject listItem)
        {
            var li = listItem.GetInterface<ListItem>();
            if (li != null)
            {
                AddItem(li);
            }
            else
                Debug.LogWarning(string.Format("Can't add list item [{0}] to [{1}], interface [ListItem] not found", listItem, GetType().Name));
        }

        /// <summary>
        /// With nothing selected this picks the last item, and past the end it wraps; with 3 items,
        /// index 2 goes to 0. On an empty list the index becomes -1 and the selection stays empty.
        /// </summary>
        public void SelectNextItem()
        {
            var items = ListView.KnownItems.ToArray();
            var i = SelectedItemIndex;

            if (i == NothingSelected)
                i = items.Length - 1;
            else if (++i >= items.Length)
                i = 0;

            SelectedItemIndex = i;
        }

        public void SelectPreviousItem()
        {
            var items = ListView.KnownItems.ToArray();
            var i = SelectedItemIndex;

            // With nothing selected this picks the first item; from 0 it wraps to the last.
            if (i == NothingSelected)
                i = 0;
            else if (--i < 0)
                i = items.Length - 1;

            SelectedItemIndex = i;
        }

        public void SelectFirst()
        {
            var items = ListView.KnownItems.ToArray();

            if (items.Length > 0)
                SelectedItemIndex = 0;
        }
    }
}
