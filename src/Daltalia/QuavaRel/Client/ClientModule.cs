/*
 * Registers the client's types with the container after the state machine, networking and
 * localization modules. ClientFSM and ClientImplementation are registered as singletons; the other
 * two types get no lifetime argument.
 */
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;
using Daltalia.FSM;
using Daltalia.Localization;
using Daltalia.Networking;

namespace Daltalia.QuavaRel.Client
{
	[ModuleDependency(typeof(StateMachineModule))]
	[ModuleDependency(typeof(NetworkingModule))]
	[ModuleDependency(typeof(LocalizationModule))]
	public class ClientModule : Module
	{
		public override void RegisterTypes(Container container)
		{
			container.RegisterType<SlideShowController>();
			container.RegisterType<ClientFSM.DoWork>();
			container.RegisterType<ClientFSM>(new LifetimeSingleton());
			container.RegisterType<ClientImplementation>(new LifetimeSingleton());
        }
	}
}
