/*
 * Contract for a registry of DaltaliaCamera objects with a settable active camera, plus
 * manager-level pre-cull, pre-render and post-render events that pass the camera they concern.
 */
namespace Daltalia.Cameras
{
	using System;
	using System.Collections.Generic;

	using UnityEngine;

	public interface CameraManager
	{
		event Action<DaltaliaCamera> OnPreCull;

		event Action<DaltaliaCamera> OnPreRender;

		event Action<DaltaliaCamera> OnPostRender;

		DaltaliaCamera ActiveCamera { get; set; }

		IEnumerable<DaltaliaCamera> Cameras { get; }

		void RegisterCamera(DaltaliaCamera camera);

		void UnregisterCamera(DaltaliaCamera camera);

		void UnregisterAllCameras();
	}
}
