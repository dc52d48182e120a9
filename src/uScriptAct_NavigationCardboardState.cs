/*
 * Moves the application state machine into Cardboard navigation, passing it the CardboardCamera
 * found on the given object. Without that component it logs an error and no transition is tried.
 */
using System;
using UnityEngine;

using Daltalia.ApplicationStates;
using static Daltalia.ApplicationStates.ApplicationFSM.Navigation;
using Daltalia.FSM;

[FriendlyName("Navigation Cardboard State", "")]
[NodePath("Actions/AppState/Navigation")]
public class uScriptAct_NavigationCardboardState : uScriptLogicAppState<Cardboard>
{
    public void Activate(GameObject camera)
    {
        try
        {
            var cardboardCamera = camera.GetComponent<Daltalia.Cameras.CardboardCamera>();
            if (cardboardCamera == null)
            {
                Debug.LogError(string.Format("Object {0} must have component CardboardCamera", camera.name));
                return;
            }

            ApplicationFSM.Transit<Cardboard>(cardboardCamera);
        }
        catch (TransitException ex)
        {
            // A refused transition is only logged, so Activate never throws TransitException to
            // the graph.
            Debug.LogException(ex);
        }
    }
}
