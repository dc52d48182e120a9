using System;
using System.Collections;
using System.Collections.Generic;

namespace Daltalia.Misc
{
    /// <summary>
    /// Items kept in order of their priority, the smallest first; items of the same priority keep the
    /// order they were added in.
    /// </summary>
    public class CustomSortedList<T, TPriority> : IEnumerable<T> where TPriority : IComparable<TPriority>
    {
        private readonly List<KeyValuePair<T, TPriority>> items = new List<KeyValuePair<T, TPriority>>();

        public void Add(T item, TPriority priority)
        {
            var index = items.FindLastIndex(entry => entry.Value.CompareTo(priority) <= 0) + 1;
            items.Insert(index, new KeyValuePair<T, TPriority>(item, priority));
        }

        public bool RemoveItem(T item)
        {
            var index = items.FindIndex(entry => Equals(entry.Key, item));
            if (index < 0)
                return false;
            items.RemoveAt(index);
            return true;
        }

        public bool Contains(T item)
        {
            return items.Exists(entry => Equals(entry.Key, item));
        }

        public void ForEach(Action<T> action)
        {
            foreach (var entry in items)
                action(entry.Key);
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (var entry in items)
                yield return entry.Key;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
