/*
 * TransformController and TransformControllerFilter combined, adding a settable Vector3 Target.
 */
namespace Daltalia.Cameras
{
	using UnityEngine;

	public interface OrbitViewTransformFilter : TransformController, TransformControllerFilter
	{
		Vector3 Target { get; set; }
	}
}
