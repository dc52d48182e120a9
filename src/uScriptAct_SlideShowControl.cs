/*
 * Forwards slide-show commands to the injected ClientFSM as posted events: next slide, previous
 * slide and pause toggling. Each call creates a new event object. Out is always true, so graph
 * flow continues.
 */
using UnityEngine;
using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.ApplicationStates;

[NodePath("Actions/AppState/PAK")]
[FriendlyName("Slide Show Control", "")]
public class uScriptAct_SlideShowControl : uScriptLogicInject
{
    [Inject] private readonly ClientFSM applicationFSM;

    public bool Out
    {
        get { return true; }
    }

    public void NextSlide()
    {
        applicationFSM.PostEvent(new Daltalia.ApplicationStates.NextSlide());
    }

    public void PrevSlide()
    {
        applicationFSM.PostEvent(new Daltalia.ApplicationStates.PrevSlide());
    }

    public void TogglePause()
    {
        applicationFSM.PostEvent(new Daltalia.ApplicationStates.TogglePause());
    }
}
