/*
 * Holds input handler priorities in memory as a map from handler type to event type to priority.
 * The map is loaded from a JSON file at construction and by ReLoad, and written back only by Save;
 * SetPriority and RemovePriority change memory alone. The file stores types by full name, resolved
 * on load through the loaded assemblies, and entries whose type cannot be found are skipped with a
 * warning. A lookup of an unknown pair warns and returns 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Daltalia.DependencyInjection;
using UnityEngine;
using Daltalia.Misc;


namespace Daltalia.Input
{
    public class HandlersPriorityManagerExtendedImpl : HandlersPriorityManager, HandlersPriorityManagerExtended
    {
        /// <summary>
        /// The same path is passed to JsonSerialization for both loading and saving.
        /// </summary>
        private const string HandlersPriorityFileName = "($builddata)/InputPriority.json";

        /// <summary>
        /// Outer key is the handler type, inner key the event type.
        /// </summary>
        public Dictionary<Type, Dictionary<Type, int>> handlers = new Dictionary<Type, Dictionary<Type, int>>();

        public HandlersPriorityManagerExtendedImpl()
        {
            Load();
        }

        /// <summary>
        /// Produces one record per handler and event pair; the list is built at once, so later
        /// changes to handlers do not affect it.
        /// </summary>
        public IEnumerable<PriorityRecord> GetAllPriorityes()
        {
            return
                handlers.SelectMany(entry => entry.Value, (entry, subEntry) => new PriorityRecord
                {
                    typeWithHandler = entry.Key,
                    typeOfEvent = subEntry.Key,
                    priority = subEntry.Value
                })
                         .ToList();
        }

        /// <summary>
        /// Returns 0 for an unknown pair, the same value the extension method gives when there is
        /// no manager.
        /// </summary>
        public int GetPriority(Type typeWithHandler, Type typeOfEvent)
        {
            Dictionary<Type, int> forType;
            int prior;
            if (handlers.TryGetValue(typeWithHandler, out forType) && forType.TryGetValue(typeOfEvent, out prior))
                return prior;
            
            Debug.LogWarning(string.Format("Priority for type [{0}] event [{1}] is undefined. Please setup in Input Editor", typeWithHandler.FullName, typeOfEvent.FullName));
            return 0;
        }

        public bool IsRegistered(Type typeWithHandler, Type typeOfEvent)
        {
            Dictionary<Type, int> forType;
            int prior;
            if (handlers.TryGetValue(typeWithHandler, out forType) && forType.TryGetValue(typeOfEvent, out prior))
                return true;
                        
            return false;
        }

        public void ReLoad()
        {
            Load();
        }

        /// <summary>
        /// Warns when either the handler type or its event entry is absent; an inner map left empty
        /// by the removal is kept.
        /// </summary>
        public void RemovePriority(Type typeWithHandler, Type typeOfEvent)
        {
            Dictionary<Type, int> forType;
            if (handlers.TryGetValue(typeWithHandler, out forType))
                if (forType.Remove(typeOfEvent))
                    return;

            Debug.LogWarning(string.Format("Priority entry not extis [{0}]:[{1}]", typeWithHandler.FullName, typeOfEvent.FullName));
        }

        /// <summary>
        /// Keys are written as FullName, which GetTypeByName resolves on the next load.
        /// </summary>
        public void Save()
        {
            var data = new Dictionary<string, Dictionary<string, int>>();

            foreach (var entry in handlers)
            {
                var forType = new Dictionary<string, int>();
                data[entry.Key.FullName] = forType;
                foreach (var subEntry in entry.Value)
                    forType[subEntry.Key.FullName] = subEntry.Value;
            }

            JsonSerialization.SaveData(data, HandlersPriorityFileName);
        }

        public void SetPriority(Type typeWithHandler, Type typeOfEvent, int priority)
        {
            Dictionary<Type, int> forType;
            if (!handlers.TryGetValue(typeWithHandler, out forType))
            {
                forType = new Dictionary<Type, int>();
                handlers[typeWithHandler] = forType;
            }
            forType[typeOfEvent] = priority;
        }

        /// <summary>
        /// Type.GetType with a bare full name only searches the calling assembly and the core
        /// library, so every loaded assembly is tried in turn; returns null if none defines the
        /// type.
        /// </summary>
        private Type GetTypeByName(string typeName)
        {
            var type = Type.GetType(typeName);
            if (type != null)
                return type;

            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = a.GetType(typeName);
                if (type != null)
                    return type;
            }

            return null;
        }

        private void Load()
        {
            var data = JsonSerialization.LoadOrCreate<Dictionary<string, Dictionary<string, int>>>(HandlersPriorityFileName);
            // Cleared after the file is read, so ReLoad replaces the stored priorities rather than
            // merging them, and a failing read leaves the old map as it was.
            handlers.Clear();            
            foreach (var entry in data)
            {
                var keyType = GetTypeByName(entry.Key);
                if (keyType == null)
                {
                    Debug.LogWarning(string.Format("Target type name [{0}] not found", entry.Key));
                    continue;
                }

                Dictionary<Type, int> forType;
                // Two file names that resolve to the same type share one inner map, with later
                // values winning.
                if (handlers.TryGetValue(keyType, out forType) == false)
                {
                    forType = new Dictionary<Type, int>();
                    handlers[keyType] = forType;
                }

                foreach (var subEntry in entry.Value)
                {
                    var eventType = GetTypeByName(subEntry.Key);
                    if (eventType == null)
                    {
                        Debug.LogWarning(string.Format("Event type name [{0}] not found", subEntry.Key));
                        continue;
                    }

                    forType[eventType] = subEntry.Value;
                }
            }
        }
    }
}
