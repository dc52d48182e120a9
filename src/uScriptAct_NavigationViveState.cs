/*
 * Moves the application into the navigation Vive state for a camera object. Activate takes the
 * UnityCamera component from the object, passes it to the injected CameraManager's Switch, then
 * asks ApplicationFSM to transit to Vive with it. A TransitException is logged instead of being
 * passed on.
 */
using System;
using UnityEngine;

using Daltalia.DependencyInjection;
using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM.Navigation;
using Daltalia.Cameras;
using Daltalia.FSM;

[FriendlyName("Navigation Vive State", "")]
[NodePath("Actions/AppState/Navigation")]
public class uScriptAct_NavigationViveState : uScriptLogicAppState<Vive>
{
    [Inject]
    private readonly CameraManager cameraManager;

    public void Activate(GameObject camera)
    {
        try
        {
            DaltaliaCamera daltaliaCamera = camera.GetComponent<UnityCamera>();
            // Without the component, no camera switch and no transition happen.
            if (daltaliaCamera == null)
            {
                Debug.LogError(string.Format("Object {0} must have component UnityCamera", camera.name));
                return;
            }
            cameraManager.Switch(daltaliaCamera, true);
            ApplicationFSM.Transit<Vive>(daltaliaCamera);
        }
        catch (TransitException ex)
        {
            Debug.LogException(ex);
        }
    }
}
