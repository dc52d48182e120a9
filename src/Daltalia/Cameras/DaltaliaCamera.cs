/*
 * Contract for a named camera with a settable Active flag, a read-only position and rotation, a
 * teleport to a given pose, component lookup by Type, and events for pre-cull, pre-render,
 * post-render and active changes.
 */
namespace Daltalia.Cameras
{
	using System;

	using UnityEngine;

	public interface DaltaliaCamera
	{
		event Action<DaltaliaCamera> PreCull;

		event Action<DaltaliaCamera> PreRender;

		event Action<DaltaliaCamera> PostRender;

		event Action<DaltaliaCamera> ActiveChanged;

		string Name { get; }

		bool Active { get; set; }

		Vector3 Position { get; }

		Quaternion Rotation { get; }

		void Teleport(Vector3 position, Quaternion rotation);

		object FindComponent(Type type);
	}
}
