using System;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// A part of the program that registers its types; RootContext finds every module of the assembly,
    /// nested ones too, and registers them after the modules they depend on.
    /// </summary>
    public abstract class Module
    {
        public abstract void RegisterTypes(Container container);
    }

    /// <summary>
    /// Names a module that must register its types before the module it is put on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ModuleDependency : Attribute
    {
        private readonly Type moduleType;

        public Type ModuleType { get { return moduleType; } }

        public ModuleDependency(Type moduleType) { this.moduleType = moduleType; }
    }
}
