/*
 * Shows or hides a set of scene objects to follow the injected ClientFSM's debug flag. The flag is
 * applied on enable and on every change event, and the component stops listening on disable.
 */
using UnityEngine;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;

public class DebugModeObjectsControl : MonoBehaviourInject
{
	public GameObject[] objects;

	[Inject]
	private readonly ClientFSM clientFSM;

	private void UpdateDebugObjectsState()
	{
		foreach (var obj in objects)
		{
			// Empty array slots are skipped instead of throwing.
			if (obj == null) continue;
			obj.SetActive(clientFSM.IsDebugMode);
		}
	}

	#region Event handlers

	private void OnDebugModeChanged(bool isDebugMode)
	{
		UpdateDebugObjectsState();
	}

	#endregion

	#region Unity events

	private void OnEnable()
	{ 
		clientFSM.OnDebugModeChanged += OnDebugModeChanged;
		UpdateDebugObjectsState();
	}

	private void OnDisable()
	{
		clientFSM.OnDebugModeChanged -= OnDebugModeChanged;
	}

	#endregion
}
