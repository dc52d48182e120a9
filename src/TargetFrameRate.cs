/*
 * Sets the application's target frame rate, 30 unless changed in the inspector, right after the
 * base injection-aware Awake runs.
 */
using UnityEngine;
using Daltalia;
using Daltalia.DependencyInjection;

public class TargetFrameRate : MonoBehaviourInject
{
	public int targetFPS = 30;
	
	#region BehaviourLifecycle

	protected override void Awake ()
	{
		base.Awake ();
		
		Application.targetFrameRate = targetFPS;
	}
	
	#endregion
};
