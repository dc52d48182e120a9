namespace Daltalia.Cameras
{
	using System;
	using UnityEngine;
	using Daltalia.DependencyInjection;

	/// <summary>
	/// The orbit view camera: a camera that turns around its target. Its target, limits and distance
	/// are its mechanic's; while it is active, the mouse's axes reach the mechanic through the camera
	/// input (so only while the cursor is locked): Mouse X and Mouse Y turn it about the target, the
	/// scroll wheel takes it nearer or farther.
	/// </summary>
	public class OrbitViewCamera : UnityCamera, OrbitViewDaltaliaCamera
	{
		[Inject]
		private readonly Func<OrbitViewCameraMechanic> orbitViewCameraMechanicFactory;

		[Inject]
		private readonly CameraInput cameraInput;

		private OrbitViewCameraMechanic cameraMechanic;
		private OrbitViewTransformFilter orbitViewTransformFilter;
		private OrbitViewSmoothInterpolator orbitViewSmoothInterpolator;
		private bool inputAdded;

		/// <summary>
		/// The filter and the smoothing turn the camera about the mechanic's target too.
		/// </summary>
		public Vector3 Target
		{
			get { return cameraMechanic.Target; }
			set { cameraMechanic.Target = orbitViewTransformFilter.Target = orbitViewSmoothInterpolator.Target = value; }
		}

		public OrbitViewExternalSettings ExternalSettings
		{
			get { return cameraMechanic.ExternalSettings; }
			set { cameraMechanic.ExternalSettings = value; }
		}

		public void SetDistance(float distance)
		{
			cameraMechanic.SetDistance(distance);
		}

		/// <summary>
		/// Turns the camera around the vertical axis through the target by that many degrees,
		/// still looking the same way at it.
		/// </summary>
		public void RotateLeftRight(float value)
		{
			TransformController.Rotate(Quaternion.AngleAxis(value, Vector3.up));
		}

		protected override TransformController CreateController()
		{
			orbitViewTransformFilter.UnderlyingController = base.CreateController();
			return orbitViewTransformFilter;
		}

		/// <summary>
		/// Called on enable and on disable in turn; a disable as the object is destroyed finds it still
		/// active in the hierarchy, so the handlers go by whether they were added.
		/// </summary>
		protected override void OnActiveChanged()
		{
			base.OnActiveChanged();
			inputAdded = !inputAdded;
			if (inputAdded)
			{
				cameraInput.AddAxisHandler("Mouse X", cameraMechanic.RotateLeftRight);
				cameraInput.AddAxisHandler("Mouse Y", cameraMechanic.RotateUpDown);
				cameraInput.AddAxisHandler("Mouse ScrollWheel", cameraMechanic.MoveForwardBack);
				cameraInput.Activate();
			}
			else
			{
				cameraInput.RemoveAllAxisHandlers();
				cameraInput.Deactivate();
			}
		}

		[InjectMethod]
		private void InitOrbitView(OrbitViewTransformFilter orbitViewTransformFilter, OrbitViewSmoothInterpolator orbitViewSmoothInterpolator)
		{
			this.orbitViewTransformFilter = orbitViewTransformFilter;
			this.orbitViewSmoothInterpolator = orbitViewSmoothInterpolator;
			smoothTransformController.SmoothInterpolator = orbitViewSmoothInterpolator;
		}

		/// <summary>
		/// Runs after injection, so reading TransformController here builds the orbit view's filter
		/// over the camera's controller.
		/// </summary>
		[AfterInject]
		private void LateInit()
		{
			cameraMechanic = orbitViewCameraMechanicFactory();
			cameraMechanic.Controller = TransformController;
		}
	}
}
