/*
 * Registers ComboBoxWrapper for both ComboBox and DynamicContainer type names. This works because
 * DynamicContainer derives from ComboBox and fills the same injected field.
 */
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;
using ComboBox = Daltalia.UI.ComboBox;
using DynamicContainer = Daltalia.UI.DynamicContainer;
using Module = Daltalia.DependencyInjection.Module;

namespace Daltalia.UI
{
    public class ComboBoxWrapperModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            // The key matches the Inject attribute on ComboBoxWrapper's comboBox field.
            container.DeclareType<ComboBox>("for_wrapper");
            container.RegisterType<uGUIControlWrapper, ComboBoxWrapper>(typeof(ComboBox).FullName);
            container.RegisterType<uGUIControlWrapper, ComboBoxWrapper>(typeof(DynamicContainer).FullName);
        }
    }
}
