/*
 * First-person walking camera that requires a CharacterController, adds it to its injection
 * context and places the motor filter outermost in the controller chain. Init stores the motor
 * filter, then LateInit builds the walk mechanic and reads TransformController, which lazily
 * builds the chain around that filter. Each frame the base smoothing step runs before the motor
 * filter's update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.Input;
using Daltalia.ActionsSystem;

namespace Daltalia.Cameras
{
  [RequireComponent(typeof(CharacterController))]
  public class WalkCamera : InteractiveCamera
  {
    #region Filters

    private WalkCameraMechanic cameraMechanic;
    private CharacterMotorControllerFilter characterMotorControllerFilter;

    protected override TransformController CreateController()
    {
      TransformController result = base.CreateController();
      // The motor filter wraps the base chain, so its calls reach the CharacterController filter
      // and then the root controller.
      characterMotorControllerFilter.UnderlyingController = result;
      result = characterMotorControllerFilter;
      return result;
    }
    #endregion

    protected override void UpdateActionsSubscription()
    {
      base.UpdateActionsSubscription();  
      // Both the mechanic and the motor filter are subscribed only while the camera is active in
      // the hierarchy.
      SubscribeUnsubscribeActions(cameraMechanic, characterMotorControllerFilter);
    }

    [InjectMethod]
    private void Init (CharacterMotorControllerFilter characterMotorControllerFilter)
    {
      this.characterMotorControllerFilter = characterMotorControllerFilter;
    }

    #region Unity
    protected override void Update()
    {
      base.Update();
      characterMotorControllerFilter.Update();
    }

    private void OnControllerColliderHit (ControllerColliderHit hit)
    {
      // Collisions reported by the CharacterController are passed on to the motor filter.
      characterMotorControllerFilter.OnControllerColliderHit(hit);
    }
    #endregion


    #region Overriden stuff
    [OverrideInject]
    private void OverrideInjectWalk (InjectContext context)
    {
      context.Add(GetComponentInChildren<CharacterController>(), typeof(CharacterController));
    }

    protected override void FillSettingsTypes (Container container, List<Type> result)
    {
      base.FillSettingsTypes (container, result);
      // Falls back to the mechanic type when no mechanic exists yet, so settings types can be
      // listed before injection.
      FillSettingsTypesTorType(container, result, cameraMechanic != null ? cameraMechanic.GetType() : GetCameraMechanicType());
    }
    #endregion

    #region Camera mechanic

    [Inject]
    private readonly Func<WalkCameraMechanic> walkCameraMechanicFactory;

		protected virtual Type GetCameraMechanicType ()
		{
			return typeof (WalkCameraMechanic);
		}

		protected virtual WalkCameraMechanic CreateCameraMechanic()
    {
      return walkCameraMechanicFactory();
    }

    [AfterInject]
    private void LateInit()
    {
      cameraMechanic = CreateCameraMechanic();
			// Reading TransformController here builds the chain, so characterMotorControllerFilter
			// must already be set by Init.
			cameraMechanic.Controller = TransformController;
			OnTeleport += cameraMechanic.OnTeleport;
    }
    #endregion
  }
}
