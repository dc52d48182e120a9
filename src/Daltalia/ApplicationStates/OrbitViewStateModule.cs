/*
 * Registers the orbit-view application state with the container under an externally controlled
 * lifetime, and declares the camera manager module as a dependency.
 */
using Daltalia.ApplicationStates;
using Daltalia.Cameras;
using Daltalia.DependencyInjection;

namespace Daltalia.ApplicationStates
{
    [ModuleDependency(typeof(CameraManagerModule))]
    public class OrbitViewStateModule : Module 
	{
		public override void RegisterTypes(Container container)
		{
			container.RegisterType<ApplicationFSM.OrbitView>(new LifetimeExternalControll());
		}
	}
}
