/*
 * Turns the state machine's single pause-state notification into two graph events: OnPause when
 * the flag is true and OnResume when it is false. Listening on the injected ClientFSM starts in
 * OnEnable and stops in OnDisable.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Daltalia.ApplicationStates;
using Daltalia.DependencyInjection;

namespace Daltalia
{
  [FriendlyName("PauseResume Event")]
  [NodePath("Events/PAK/Excursion/Video")]
  public class uScriptAct_ExcursionVideoPauseResumeEvent : uScriptEventInject
  {

    [Inject]
    private readonly ClientFSM applicationFSM;

    public event EventHandler OnPause;
    public event EventHandler OnResume;


    private void OnEnable()
    {
      applicationFSM.OnVideoPauseStateChanged += OnVideoPauseStateChanged;
    }

    private void OnDisable()
    {
      applicationFSM.OnVideoPauseStateChanged -= OnVideoPauseStateChanged;
    }

    /// <summary>
    /// Each branch raises only its own event, and only when that event has subscribers, so a true
    /// flag never reaches OnResume.
    /// </summary>
    private void OnVideoPauseStateChanged(bool isPaused)
    {
      if(isPaused)
      {
        if(OnPause != null)
        {
          OnPause(this, EventArgs.Empty);
        }
      }
      else
      {
        if(OnResume != null)
        {
          OnResume(this, EventArgs.Empty);
        }
      }
    }
  }
}
