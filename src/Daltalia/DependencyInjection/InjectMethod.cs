using System;

namespace Daltalia.DependencyInjection
{
    /// <summary>
    /// Marks a method that the container calls with its parameters resolved, after the fields are
    /// injected; a parameter may carry [Inject("name")].
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class InjectMethod : Attribute
    {
    }

    /// <summary>
    /// Marks a parameterless method that the container calls once everything is injected.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class AfterInject : Attribute
    {
    }

    /// <summary>
    /// Marks a method taking the InjectContext, called before the object's dependencies are resolved,
    /// so that the overrides it adds reach everything built for the object, factories included.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class OverrideInject : Attribute
    {
    }
}
