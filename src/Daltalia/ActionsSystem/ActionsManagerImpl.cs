/*
 * Finds a type's actions by reflection and caches them per type. OwnActions builds the actions a
 * marked type declares, and AllActions adds a wrapper for each action of the type's interfaces and
 * base classes. Subscribe and Unsubscribe both go through AllActions of the instance's runtime
 * type, so the first call for a type fills both caches. Nothing is ever removed from either cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Daltalia.DependencyInjection;

namespace Daltalia.ActionsSystem
{
    /// <summary>
    /// A type marked ActionHandler owns one action for each method marked ActionHandler in it or in its
    /// unmarked base classes; it holds the actions of its base classes and interfaces under its own
    /// name too, sharing their subscribers. An instance subscribed is subscribed to every action of its
    /// type, so an action invoked under any of its names reaches it.
    /// </summary>
    public class ActionsManagerImpl : ActionsManager
    {
        /// <summary>
        /// DeclaredOnly makes each class in the walk give only its own methods; without it,
        /// inherited methods would be found again at every step of the walk and added twice.
        /// </summary>
        private const BindingFlags Methods = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        [Inject]
        private readonly ActionsManagerExtension[] extensions;

        /// <summary>
        /// Keyed by type; an unmarked type is cached with an empty list.
        /// </summary>
        private readonly Dictionary<Type, List<DaltaliaActionBase>> ownActions = new Dictionary<Type, List<DaltaliaActionBase>>();
        private readonly Dictionary<Type, List<DaltaliaActionBase>> allActions = new Dictionary<Type, List<DaltaliaActionBase>>();

        public IEnumerable<DaltaliaAction> GetActionsForType(Type type)
        {
            return OwnActions(type);
        }

        public IEnumerable<DaltaliaAction> GetAllActionsForType(Type type)
        {
            return AllActions(type);
        }

        public void Subscribe(object instance)
        {
            foreach (var action in AllActions(instance.GetType()))
                action.SubscribeInstance(instance);
        }

        public void Subscribe(object instance, string actionName)
        {
            // The short Name is compared, so an own action and an inherited one with the same name
            // are both subscribed.
            foreach (var action in AllActions(instance.GetType()).Where(action => action.Name == actionName))
                action.SubscribeInstance(instance);
        }

        public void Unsubscribe(object instance)
        {
            foreach (var action in AllActions(instance.GetType()))
                action.UnsubscribeInstance(instance);
        }

        public void Unsubscribe(object instance, string actionName)
        {
            foreach (var action in AllActions(instance.GetType()).Where(action => action.Name == actionName))
                action.UnsubscribeInstance(instance);
        }

        private List<DaltaliaActionBase> OwnActions(Type type)
        {
            List<DaltaliaActionBase> actions;
            if (ownActions.TryGetValue(type, out actions))
                return actions;
            actions = new List<DaltaliaActionBase>();
            if (type.IsDefined(typeof(ActionHandler), false))
            {
                // Climbs from the type through its unmarked base classes and stops at the next
                // marked one, whose actions arrive through AllActions instead. For C (marked) : B
                // (unmarked) : A (marked), C and B's methods become C's own, and A's do not.
                for (var t = type; t != null && (t == type || !t.IsDefined(typeof(ActionHandler), false)); t = t.BaseType)
                {
                    foreach (var method in t.GetMethods(Methods))
                    {
                        var handler = method.GetCustomAttribute<ActionHandler>(false);
                        if (handler == null)
                            continue;
                        var name = handler.Name ?? method.Name;
                        // The owner and full name are the marked type's, even for a method
                        // declared in an unmarked base.
                        actions.Add(new DaltaliaActionImpl(method, name, type.FullName + "." + name, type));
                    }
                }
            }
            ownActions[type] = actions;
            return actions;
        }

        private List<DaltaliaActionBase> AllActions(Type type)
        {
            List<DaltaliaActionBase> actions;
            if (allActions.TryGetValue(type, out actions))
                return actions;
            // A copy, so adding wrappers leaves the cached own list unchanged.
            actions = new List<DaltaliaActionBase>(OwnActions(type));
            // GetInterfaces also returns interfaces inherited through base classes; unmarked
            // ancestors add nothing because their own list is empty.
            var ancestors = new List<Type>(type.GetInterfaces());
            for (var t = type.BaseType; t != null; t = t.BaseType)
                ancestors.Add(t);
            foreach (var ancestor in ancestors)
            {
                foreach (var action in OwnActions(ancestor))
                    actions.Add(new DaltaliaOverriddenActionImpl(action, type.FullName + "." + action.Name, type));
            }
            allActions[type] = actions;
            return actions;
        }
    }
}
