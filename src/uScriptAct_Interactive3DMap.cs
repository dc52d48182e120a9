/*
 * A graph node that moves the application FSM into the Interactive3DMap state, with the
 * UnityCamera of the given object.
 */
using System;
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM;
using Daltalia.Cameras;
using Daltalia.FSM;

[FriendlyName("Interactive 3D Map State", "")]
[NodePath("Actions/AppState")]
public class uScriptAct_Interactive3DMap : uScriptLogicAppState<Interactive3DMap>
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
            // A refused transition throws TransitException, which is logged here rather than
            // passed on to the graph.
            ApplicationFSM.Transit<Interactive3DMap>(daltaliaCamera);
        }
        catch (TransitException ex)
        {
            Debug.LogException(ex);
        }
    }
}
