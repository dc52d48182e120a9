/*
 * Registers UnityServer and UnityClient with the dependency container.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.Networking
{
    public class NetworkingModule: Module
    {
        public override void RegisterTypes(Container container)
        {
            container.RegisterType<UnityServer>();
            container.RegisterType<UnityClient>();
        }
    }
}
