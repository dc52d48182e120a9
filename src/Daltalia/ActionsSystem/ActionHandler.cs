/*
 * Defines an attribute, allowed once per class, method or interface and not inherited, that
 * optionally carries a name.
 */
namespace Daltalia.ActionsSystem
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Interface, AllowMultiple = false, Inherited = false)]
    public class ActionHandler : Attribute
    {
        public readonly string Name;

        /// <summary>
        /// Leaves Name null when no name is given.
        /// </summary>
        public ActionHandler()
        {
        }

        public ActionHandler(string name)
        {
            Name = name;
        }
    }
}
