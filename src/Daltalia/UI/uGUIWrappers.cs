using System.Collections.Generic;
using System.Linq;
using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.UI
{
    /// <summary>
    /// Gives each control one shared wrapper, built on first use from the wrapper registered for
    /// the control's type, with the control given to it under every type declared "for_wrapper"
    /// that the control is.
    /// </summary>
    public class uGUIWrappers
    {
        [Inject]
        private readonly Container container;

        private readonly Dictionary<Component, uGUIControlWrapper> wrappers = new Dictionary<Component, uGUIControlWrapper>();

        public T Get<T>(Component control) where T : uGUIControlWrapper
        {
            uGUIControlWrapper wrapper;
            if (!wrappers.TryGetValue(control, out wrapper))
            {
                var overrides = container.Registrations
                    .Where(r => r.MappedName == "for_wrapper" && r.RegistredType.IsInstanceOfType(control))
                    .Select(r => (ContextOverride)new DependecyOverride(r.RegistredType, "for_wrapper", control))
                    .ToList();
                wrapper = (uGUIControlWrapper)container.Resolve(typeof(uGUIControlWrapper), control.GetType().FullName, overrides);
                wrappers[control] = wrapper;
            }
            return (T)wrapper;
        }
    }
}
