/*
 * Records explicit links: extra dependencies to resolve once a given dependency has been created.
 * It also groups dependencies by the lifetime manager registered for them. A dependency that has a
 * manager gets the links of every dependency sharing that manager; without one it gets only its
 * own. CreateLinks resolves each link through the container with the new object passed as an
 * override, and it logs failures rather than throwing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Daltalia.DependencyInjection
{

    public class ExplicitLinksContainer
    {
        /// <summary>
        /// Maps each manager to its dependencies and uses default equality for LifetimeManager;
        /// lifetimeTableInv is the inverse, and RegisterLifetimeManager keeps the two consistent.
        /// </summary>
        private readonly Dictionary<LifetimeManager, List<TypeDependency>> lifetimeTable = new Dictionary<LifetimeManager, List<TypeDependency>>();

        private readonly Dictionary<TypeDependency, LifetimeManager> lifetimeTableInv = new Dictionary<TypeDependency, LifetimeManager>(new TypeDependency.EqualityComparer());
        private readonly Dictionary<TypeDependency, List<TypeDependency>> explicitLinks = new Dictionary<TypeDependency, List<TypeDependency>>(new TypeDependency.EqualityComparer());

        /// <summary>
        /// This is a lazy iterator, so it reads the tables when enumerated. If A and B share
        /// manager M, with A linked to X and B to Y, then GetLinks(A) yields X and Y.
        /// </summary>
        public IEnumerable<TypeDependency> GetLinks(TypeDependency typeDependency)
        {
            LifetimeManager manager;
            if (!lifetimeTableInv.TryGetValue(typeDependency, out manager))
            {
                var linkList = GetLinksInternal(typeDependency);
                if (linkList == null) yield break;
                foreach (var link in linkList) yield return link;
                yield break;
            }
            var typesList = lifetimeTable[manager];

            foreach (var dependency in typesList)
            {
                var linkList = GetLinksInternal(dependency);
                if (linkList == null) continue;
                foreach (var link in linkList) yield return link;
            }
        }

        /// <summary>
        /// Returns the stored list itself, or null when the dependency has no links.
        /// </summary>
        public List<TypeDependency> GetLinksInternal(TypeDependency typeDependency)
        {
            List<TypeDependency> list;
            if (explicitLinks.TryGetValue(typeDependency, out list))
            {
                return list;
            }
            return null;
        }

        public void AddLink(TypeDependency type, TypeDependency link)
        {
            List<TypeDependency> existingList;
            if (!explicitLinks.TryGetValue(type, out existingList))
            {
                existingList = new List<TypeDependency>();
                explicitLinks.Add(type, existingList);
            }
            // Duplicates are judged by Type and Name within this one source's list only, so
            // sibling dependencies can still yield the same link twice.
            var found = existingList.Any(item => item.Type == link.Type && item.Name == link.Name);
            if (found)
                return;
            existingList.Add(link);
        }

        public void CreateLinks(Container container, object obj, TypeDependency typeDependency)
        {
            // The log node is opened lazily, only when a first link exists, and the started flag
            // makes EndNode pair with it.
            var started = false;
            foreach (var link in GetLinks(typeDependency))
            {
                if (!started)
                {
                    started = true;
                    if (container.Log)
                        container.Log.BeginNode("CreateLinks");
                }
                try
                {
                    // The new object is passed under the source dependency's type and name as an
                    // override for this resolve call.
                    container.Resolve(link.Type, link.Name, new DependecyOverride(typeDependency.Type, typeDependency.Name, obj));
                }
                catch (Exception ex)
                {
                    // Reflection-based creation wraps the real failure, so the innermost exception
                    // is logged.
                    while (ex.InnerException != null)
                        ex = ex.InnerException;

                    Debug.LogError(string.Format("Can't create link {0}({1}) for type {2}({3})\r\n Exception: {4}, {5}\r\n{6}", link.Type.Name, link.Name, typeDependency.Type.Name, typeDependency.Name, ex.GetType().Name, ex.Message, ex.StackTrace));
                }
            }
            if (started && container.Log != null)
                container.Log.EndNode();
        }

        /// <summary>
        /// Moves a dependency to a new manager: the first entry matching by Name and Type is
        /// removed from the old manager's list, then appended to the new one. Registering the same
        /// manager again therefore leaves a single entry.
        /// </summary>
        public void RegisterLifetimeManager(LifetimeManager lifetimeManager, TypeDependency typeDependency)
        {
            LifetimeManager existingManager;
            List<TypeDependency> list;
            if (this.lifetimeTableInv.TryGetValue(typeDependency, out existingManager) && this.lifetimeTable.TryGetValue(existingManager, out list))
            {
                for (var i = 0; i < list.Count; i++)
                {
                    var existingType = list[i];
                    if (existingType.Name != typeDependency.Name || existingType.Type != typeDependency.Type) continue;
                    list.RemoveAt(i);
                    break;
                }
            }
            this.lifetimeTableInv[typeDependency] = lifetimeManager;
            if (!this.lifetimeTable.TryGetValue(lifetimeManager, out list))
            {
                list = new List<TypeDependency>();
                this.lifetimeTable.Add(lifetimeManager, list);
            }
            list.Add(typeDependency);
        }

    }
}
