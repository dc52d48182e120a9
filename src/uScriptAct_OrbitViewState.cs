/*
 * Transits the application state machine to OrbitView, handing it the UnityCamera component found
 * on the given object. A missing component is logged and ends the call before any transition. A
 * TransitException from the state machine is logged and swallowed.
 */
using System;
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM;
using Daltalia.Cameras;
using Daltalia.FSM;

[NodePath("Actions/AppState")]
[FriendlyName("Orbit View State", "")]
public class uScriptAct_OrbitViewState : uScriptLogicAppState<OrbitView>
{
    public void Activate(GameObject camera)
    {
        try
        {
            DaltaliaCamera daltaliaCamera = camera.GetComponent<UnityCamera>();
            if (daltaliaCamera == null)
            {
                Debug.LogError(string.Format("Object {0} must have component UnityCamera", camera.name));
                return;
            }
            ApplicationFSM.Transit<OrbitView>(daltaliaCamera);
        }
        catch (TransitException ex)
        {
            Debug.LogException(ex);
        }
    }
}
