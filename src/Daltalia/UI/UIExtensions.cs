using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Daltalia.UI
{
    /// <summary>
    /// Lookups of objects, components and list items by path, name and order.
    /// </summary>
    public static class UIExtensions
    {
        /// <summary>
        /// The names from the scene root down to the object, joined by "/".
        /// </summary>
        public static string GetPathInScene(this GameObject gameObject)
        {
            var transform = gameObject.transform;
            var path = transform.name;
            while ((transform = transform.parent) != null)
                path = transform.name + "/" + path;
            return path;
        }

        /// <summary>
        /// Fills an unset reference with the component of the first object named childName under
        /// the component's object, inactive ones included.
        /// </summary>
        public static void UpdateComponentReference<T>(this Component component, ref T reference, string childName) where T : Component
        {
            if (reference != null)
                return;

            var child = component.GetComponentsInChildren<Transform>(true).FirstOrDefault(t => t.name == childName);
            if (child != null)
                reference = child.GetComponent<T>();
        }

        public static T GetInterface<T>(this GameObject gameObject) where T : class
        {
            return gameObject.GetComponent<T>();
        }

        public static T GetComponent<T>(this GameObject gameObject, string localPath)
        {
            return gameObject.GetComponent<T>(false, localPath);
        }

        /// <summary>
        /// The component of the object at localPath under this one (an empty path is the object
        /// itself); an inactive object counts only with includeInactive.
        /// </summary>
        public static T GetComponent<T>(this GameObject gameObject, bool includeInactive, string localPath)
        {
            var found = string.IsNullOrEmpty(localPath) ? gameObject.transform : gameObject.transform.Find(localPath);
            if (found == null || (!includeInactive && !found.gameObject.activeInHierarchy))
                return default(T);
            return found.GetComponent<T>();
        }

        /// <summary>
        /// The item after the given one, the first when none is given; past the last item it is the
        /// first with cycle, else the last. Null in an empty list.
        /// </summary>
        public static ListItem GetNextItem(this IEnumerable<ListItem> items, ListItem item, bool cycle)
        {
            var list = items.ToList();
            if (list.Count == 0)
                return null;
            var i = list.IndexOf(item) + 1;
            return list[i < list.Count ? i : cycle ? 0 : list.Count - 1];
        }

        /// <summary>
        /// The item before the given one, the last when none is given; before the first item it is
        /// the last with cycle, else the first. Null in an empty list.
        /// </summary>
        public static ListItem GetPreviousItem(this IEnumerable<ListItem> items, ListItem item, bool cycle)
        {
            var list = items.ToList();
            if (list.Count == 0)
                return null;
            var i = list.IndexOf(item);
            i = i == -1 ? list.Count - 1 : i - 1;
            return list[i >= 0 ? i : cycle ? list.Count - 1 : 0];
        }
    }
}
