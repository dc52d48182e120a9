using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// The program's start: the root container, built on first use with the container itself, the
    /// hidden engine component that serves UpdateManager and ApplicationEvents, and every Module of
    /// the assembly in ModuleDependency order. It is built anew once its engine component is gone.
    /// </summary>
    public static class RootContext
    {
        private static Container container;
        private static UpdateManagerBehaviour engineEvents;

        public static Container GetContainer()
        {
            if (container == null || !engineEvents)
            {
                container = new ContainerImpl();
                container.RegisterInstance(typeof(Container), null, container);
                var go = new GameObject("_RootContext");
                go.hideFlags = HideFlags.HideInHierarchy | HideFlags.HideInInspector;
                UnityEngine.Object.DontDestroyOnLoad(go);
                engineEvents = go.AddComponent<UpdateManagerBehaviour>();
                container.RegisterInstance(typeof(UpdateManager), null, engineEvents);
                container.RegisterInstance(typeof(ApplicationEvents), null, engineEvents);
                var ordered = new List<Type>();
                foreach (var module in typeof(RootContext).Assembly.GetTypes().Where(t => typeof(Module).IsAssignableFrom(t) && !t.IsAbstract))
                    AddModule(module, ordered);
                foreach (var module in ordered)
                    ((Module)Activator.CreateInstance(module)).RegisterTypes(container);
            }
            return container;
        }

        private static void AddModule(Type module, List<Type> ordered)
        {
            if (ordered.Contains(module))
                return;
            foreach (ModuleDependency dependency in module.GetCustomAttributes(typeof(ModuleDependency), false))
                AddModule(dependency.ModuleType, ordered);
            ordered.Add(module);
        }
    }
}
