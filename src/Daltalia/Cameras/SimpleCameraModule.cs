/*
 * Declares a tagged Camera binding, which SimpleCamera fills with its child Camera during
 * injection; this depends on UnityCameraModule.
 */
using Daltalia.DependencyInjection;
using UnityEngine;

namespace Daltalia.Cameras
{
	[ModuleDependency(typeof(UnityCameraModule))]
	public class SimpleCameraModule: Module
	{
		public const string SimpleCameraObjectTag = "SimpleCameraObject";
		
		public override void RegisterTypes(Container container)
		{
			container.DeclareType<Camera>(SimpleCameraObjectTag);
		}
	}
}
