/*
 * Supplies one fixed instance to a build when both the requested type and name match, and returns
 * null otherwise; its registration check does nothing.
 */
using System;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// Gives one instance for a type under a name.
    /// </summary>
    public class DependecyOverride : ContextOverride
    {
        private readonly Type type;
        private readonly string name;
        private readonly object instance;

        public DependecyOverride(Type type, string name, object instance)
        {
            this.type = type;
            this.name = name;
            this.instance = instance;
        }

        public void CheckRegisterCondition(Container container)
        {
        }

        public object Resolve(BuildContext context, Type type, string name)
        {
            // Types compare by identity, so a request for a base type or interface gets null; a
            // null name matches only a null name.
            return type == this.type && name == this.name ? instance : null;
        }

        public void Log(AdvancedLog log)
        {
            log.BeginNode(string.Format("Override {0}({1})", type.Name, name));
            log.EndNode();
        }
    }
}
