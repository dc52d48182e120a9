/*
 * DaltaliaCamera extended with an orbit target point, external settings and a distance setter.
 */
namespace Daltalia.Cameras
{
	using UnityEngine;

	public interface OrbitViewDaltaliaCamera : DaltaliaCamera
	{
		Vector3 Target { get; set; }

		OrbitViewExternalSettings ExternalSettings { get; set; }

		void SetDistance(float distance);
	}
}
