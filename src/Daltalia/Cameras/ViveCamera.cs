/*
 * A walk camera that uses the Vive movement mechanic. The mechanic is built by an injected
 * factory, and its type is reported to the base class.
 */
using System;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
	public class ViveCamera : WalkCamera {
		[Inject]
		private readonly Func<ViveCameraMechanic> viveCameraMechanicFactory;
		
		protected override WalkCameraMechanic CreateCameraMechanic() {
			return viveCameraMechanicFactory();
		}

		protected override Type GetCameraMechanicType() {
			return typeof(ViveCameraMechanic);
		}
	}
}
