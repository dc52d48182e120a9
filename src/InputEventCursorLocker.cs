/*
 * Locks the cursor while any listed axis, key or button is active and unlocks it once all are
 * idle. It acts only when that state changes between frames.
 */
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.Input;

public class InputEventCursorLocker : MonoBehaviourInject
{
    [SerializeField]
    private string[] axes;
    [SerializeField]
    private string[] keys;
    [SerializeField]
    private string[] buttons;
    [SerializeField]
	private float axisIdleThreshold = 0.002f;

    private bool anyActions = false;

    [Inject]
    private readonly Daltalia.CursorLocker cursorLocker;
    [Inject]
    private readonly InputSystem inputSystem;

	void Update()
	{
		// Comparing with the previous frame means Lock and Unlock are each called once per
		// transition, not every frame.
		var prev = anyActions;
		anyActions = CheckInputActions();
		if(anyActions && !prev) {
			cursorLocker.Lock();
		}
		else if(!anyActions && prev) {
			cursorLocker.Unlock();
		}
	}

	void OnEnable()
	{
		
    }

    void OnDisable()
    {
		// The lock is released on disable, so a disabled component does not leave the cursor
		// locked.
		if(anyActions) {
			anyActions = false;
			cursorLocker.Unlock();
		}
    }

	bool CheckInputActions ()
	{
		foreach (var axis in axes) {
			float val = Input.GetAxis(axis);
			// Axis values within plus or minus the threshold count as idle: with the default,
			// 0.001 is ignored but 0.01 counts.
			if(val < -axisIdleThreshold || val > axisIdleThreshold)
				return true;
		}
		foreach (var key in keys) {
			if(Input.GetKey(key))
				return true;
		}
		foreach (var button in buttons) {
			if(Input.GetButton(button))
				return true;
		}
		return false;
	}
}
