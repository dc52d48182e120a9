/*
 * SmoothInterpolator extended with a settable Vector3 Target point.
 */
namespace Daltalia.Cameras
{
	public interface OrbitViewSmoothInterpolator : SmoothInterpolator
	{
		UnityEngine.Vector3 Target { get; set; }
	}
}
