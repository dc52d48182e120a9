using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

namespace Daltalia.UI
{
    /// <summary>
    /// A list of items and the selected ones. OnSelectionChanged tells of every change of the
    /// selection; OnSelectionSetByUser tells that the user chose, with whether the selection
    /// changed.
    /// </summary>
    public class ListViewImpl : MonoBehaviour
    {
        [Serializable]
        public class SelectionSetByUserEvent : UnityEvent<bool> { }

        public bool AllowMultyplySelection;

        public SelectionSetByUserEvent OnSelectionSetByUser = new SelectionSetByUserEvent();

        public UnityEvent OnSelectionChanged = new UnityEvent();

        private readonly List<ListItem> knownItems = new List<ListItem>();

        private List<ListItem> selection = new List<ListItem>();

        public IEnumerable<ListItem> KnownItems
        {
            get { return knownItems; }
        }

        public IEnumerable<ListItem> Selection
        {
            get { return selection; }
            set
            {
                var newSelection = value.ToList();
                if (newSelection.SequenceEqual(selection))
                    return;

                selection = newSelection;
                foreach (var item in knownItems.OfType<ListItemInternal>())
                    item.SetSelected(selection.Contains(item));
                OnSelectionChanged.Invoke();
            }
        }

        /// <summary>
        /// The items are the ListItem components under the list, inactive ones included.
        /// </summary>
        public void ReCollectItems()
        {
            knownItems.Clear();
            knownItems.AddRange(GetComponentsInChildren<ListItem>(true));
        }

        public void Clear()
        {
            knownItems.Clear();
            Selection = new ListItem[0];
        }

        public void AddItem(ListItem item)
        {
            knownItems.Add(item);
        }

        /// <summary>
        /// A click selects the item alone.
        /// </summary>
        public void AcceptListItemClick(ListItem item)
        {
            var old = selection;
            Selection = new[] { item };
            OnSelectionSetByUser.Invoke(old != selection);
        }
    }
}
