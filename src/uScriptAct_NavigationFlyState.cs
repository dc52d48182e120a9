/*
 * Moves the application state machine into Fly navigation with the UnityCamera of the given
 * object. Without that component it logs an error and no transition is tried.
 */
using System;
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM.Navigation;
using Daltalia.FSM;

[FriendlyName("Navigation Fly State", "")]
[NodePath("Actions/AppState/Navigation")]
public class uScriptAct_NavigationFlyState : uScriptLogicAppState<Fly>
{
    public void Activate(GameObject camera)
    {
        try
        {
            // The component is held as a DaltaliaCamera, and that is the type Transit<Fly>
            // receives.
            Daltalia.Cameras.DaltaliaCamera virtualCamera = camera.GetComponent<Daltalia.Cameras.UnityCamera>();
            if (virtualCamera == null)
            {
                Debug.LogError(string.Format("Object {0} must have component UnityCamera", camera.name));
                return;
            }

            ApplicationFSM.Transit<Fly>(virtualCamera);
        }
        catch (TransitException ex)
        {
            // A refused transition is only logged, not thrown to the graph.
            Debug.LogException(ex);
        }
    }
}
