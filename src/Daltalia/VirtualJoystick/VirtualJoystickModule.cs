using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;

namespace Daltalia.VirtualJoystick
{
    /// <summary>
    /// Binds VirtualJoystickModel to its implementation, declaring a dependency on
    /// ActionsSystemModule.
    /// </summary>
    [ModuleDependency(typeof(ActionsSystemModule))]
    public class VirtualJoystickModule : global::Daltalia.DependencyInjection.Module
    {
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<VirtualJoystickModel, VirtualJoystickModelImplementation>();
        }
    }
}
