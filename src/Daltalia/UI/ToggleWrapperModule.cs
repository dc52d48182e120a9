/*
 * Makes ToggleWrapper the wrapper of Toggle controls, and declares Toggle under the name its
 * injected field asks for.
 */
using Daltalia.DependencyInjection;
using UnityEngine.UI;

namespace Daltalia.UI
{
    public class ToggleWrapperModule : Module
    {
        public override void RegisterTypes(Container container)
        {
            container.DeclareType<Toggle>("for_wrapper");
            container.RegisterType<uGUIControlWrapper, ToggleWrapper>(typeof(Toggle).FullName);
        }
    }
}
