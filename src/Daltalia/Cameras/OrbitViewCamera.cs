namespace Daltalia.Cameras
{
	using UnityEngine;

	/// <summary>
	/// The orbit view camera, as far as its callers name it: a camera that turns around its
	/// target.
	/// </summary>
	public class OrbitViewCamera : UnityCamera
	{
		public Vector3 Target { get; set; }

		/// <summary>
		/// Turns the camera around the vertical axis through the target by that many degrees,
		/// still looking the same way at it.
		/// </summary>
		public void RotateLeftRight(float value)
		{
			var turn = Quaternion.AngleAxis(value, Vector3.up);
			Teleport(Target + turn * (Position - Target), turn * Rotation);
		}
	}
}
