using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;
using Daltalia.Input.Actions;

namespace Daltalia.Input
{
    /// <summary>
    /// The input system with its subsystems and priorities, and the bindings of input to actions,
    /// which the actions manager builds as its extensions.
    /// </summary>
    public class InputSystemModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<InputSystem, InputSystemImpl>(new LifetimeSingleton());
            container.RegisterType<HandlersPriorityManager, HandlersPriorityManagerExtendedImpl>(new LifetimeSingleton());
            container.RegisterType<Axis.SubSystem>();
            container.RegisterType<Keyboard.SubSystem>();
            container.RegisterType<Mouse.SubSystem>();
            container.RegisterType<Touches.SubSystem>();
            container.RegisterType<VirtualButtons.SubSystem>();
            container.RegisterType<Touches.TouchesManager, Touches.TouchesManagerImpl>();

            container.RegisterType<ActionsBindingsSerializer, ActionsBindingsSerializerImpl>();
            container.RegisterType<ActionsManagerExtension, AxisBindManager>("axis");
            container.RegisterType<ActionsManagerExtension, VirtualButtonsBindManager>("virtual buttons");
            container.RegisterType<ActionsManagerExtension, InputActionRawTouchBindManager>("raw touches");
        }
    }
}
