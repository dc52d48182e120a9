/*
 * Contract that takes a write-only DaltaliaCamera and an argument-free Update call.
 */
namespace Daltalia.Cameras
{
	using UnityEngine;

	public interface SuperSphere
	{
		DaltaliaCamera Camera { set; }

		void Update();
	}
}
