/*
 * Base contract for camera mechanics, exposing only a write-only TransformController property.
 */
namespace Daltalia.Cameras
{
	using UnityEngine;

	public interface CameraMechanic
	{
		TransformController Controller { set; }
	}
}
