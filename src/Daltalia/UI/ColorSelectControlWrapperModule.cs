/*
 * Wires ColorSelectControlWrapper into the container, keyed by the full type name of
 * ColorSelectControl.
 */
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;
using ColorSelectControl = Daltalia.UI.ColorSelectControl;
using Module = Daltalia.DependencyInjection.Module;

namespace Daltalia.UI
{
    public class ColorSelectControlWrapperModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            // The key matches the Inject attribute on the wrapper's colorSelectControl field.
            container.DeclareType<ColorSelectControl>("for_wrapper");
            container.RegisterType<uGUIControlWrapper, ColorSelectControlWrapper>(typeof(ColorSelectControl).FullName);
        }
    }
}
