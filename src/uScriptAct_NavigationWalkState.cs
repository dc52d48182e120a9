/*
 * Moves the application into the navigation Walk state using the UnityCamera component of the
 * given object. Unlike the Vive node it does not switch cameras first; it only calls
 * ApplicationFSM.Transit<Walk>. A missing component or a TransitException is logged and the call
 * ends there.
 */
using System;
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM.Navigation;
using Daltalia.FSM;

[FriendlyName("Navigation Walk State", "")]
[NodePath("Actions/AppState/Navigation")]
public class uScriptAct_NavigationWalkState : uScriptLogicAppState<Walk>
{
    public void Activate(GameObject camera)
    {
        try
        {
            Daltalia.Cameras.DaltaliaCamera virtualCamera = camera.GetComponent<Daltalia.Cameras.UnityCamera>();
            if (virtualCamera == null)
            {
                Debug.LogError(string.Format("Object {0} must have component UnityCamera", camera.name));
                return;
            }

            ApplicationFSM.Transit<Walk>(virtualCamera);
        }
        catch (TransitException ex)
        {
            Debug.LogException(ex);
        }
    }
}
