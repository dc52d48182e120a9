using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Daltalia.Misc
{
    /// <summary>
    /// Handlers by key, each key's in order of priority. Between BeginEventProcessing and
    /// EndEventsProcessing the handlers are being called, so subscriptions changed then are applied
    /// at EndEventsProcessing.
    /// </summary>
    public class InputEventHandlersDictionary<TKey, TTarget> : IEnumerable<KeyValuePair<TKey, CustomSortedList<TTarget, int>>>
    {
        private readonly Dictionary<TKey, CustomSortedList<TTarget, int>> handlers = new Dictionary<TKey, CustomSortedList<TTarget, int>>();
        private readonly List<Action> pending = new List<Action>();
        private bool processing;

        public void Subscribe(TTarget target, TKey key, int priority)
        {
            Change(() =>
            {
                CustomSortedList<TTarget, int> targets;
                if (!handlers.TryGetValue(key, out targets))
                    handlers[key] = targets = new CustomSortedList<TTarget, int>();
                targets.Add(target, priority);
            });
        }

        public void Unsubscribe(TTarget target, TKey key)
        {
            Change(() => Remove(target, key));
        }

        public void Unsubscribe(TTarget target)
        {
            Change(() =>
            {
                foreach (var key in handlers.Keys.ToArray())
                    Remove(target, key);
            });
        }

        public void BeginEventProcessing()
        {
            processing = true;
        }

        public void EndEventsProcessing()
        {
            processing = false;
            foreach (var change in pending.ToArray())
                change();
            pending.Clear();
        }

        public IEnumerator<KeyValuePair<TKey, CustomSortedList<TTarget, int>>> GetEnumerator()
        {
            return handlers.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void Change(Action change)
        {
            if (processing)
                pending.Add(change);
            else
                change();
        }

        private void Remove(TTarget target, TKey key)
        {
            CustomSortedList<TTarget, int> targets;
            if (handlers.TryGetValue(key, out targets) && targets.RemoveItem(target) && !targets.Any())
                handlers.Remove(key);
        }
    }
}
