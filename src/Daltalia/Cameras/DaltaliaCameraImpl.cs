/*
 * Camera base that re-evaluates its action subscriptions whenever the GameObject is enabled or
 * disabled; subclasses list their subscribers in UpdateActionsSubscription and pass them to
 * SubscribeUnsubscribeActions.
 */
using System;
using UnityEngine;
using Daltalia.ActionsSystem;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
	public class DaltaliaCameraImpl : UnityCamera
	{
		[Inject]
		private readonly ActionsManager actionsManager;
	  
	  protected virtual bool IsNeedSubscribeActions()
    {
      return gameObject.activeInHierarchy;
    }
		
    protected void SubscribeUnsubscribeActions (params object[] subscribers)
    {
      // The flag passed is true while the object is active in the hierarchy.
      actionsManager.Subscribe (IsNeedSubscribeActions(), subscribers);
    }

    protected virtual void UpdateActionsSubscription ()
    {
      
    }

    protected override void OnActiveChanged ()
    {
      base.OnActiveChanged ();
      UpdateActionsSubscription ();
    }
  }
}
