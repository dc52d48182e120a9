using UnityEngine;
using UnityEngine.EventSystems;

namespace Daltalia.UI
{
    /// <summary>
    /// An item of the ListViewImpl above it, named by its object; a click on it is the user's
    /// choice of the item.
    /// </summary>
    public class ListItemImpl : MonoBehaviour, ListItemInternal, IPointerClickHandler
    {
        private bool selected;

        public string Name
        {
            get { return gameObject.name; }
        }

        public bool Selected
        {
            get { return selected; }
        }

        public void SetSelected(bool selected)
        {
            this.selected = selected;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            var listView = GetComponentInParent<ListViewImpl>();
            if (listView != null)
                listView.AcceptListItemClick(this);
        }
    }
}
