using System;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// Flying camera: its mechanic takes the interactive camera's actions while the camera is active.
  /// </summary>
  public class FlyCamera : InteractiveCamera
  {
    [Inject]
    private readonly Func<FlyCameraMechanic> flyCameraMechanicFactory;

    private FlyCameraMechanic cameraMechanic;

    protected override void UpdateActionsSubscription()
    {
      base.UpdateActionsSubscription();
      SubscribeUnsubscribeActions(cameraMechanic);
    }

    [AfterInject]
    private void LateInit()
    {
      cameraMechanic = flyCameraMechanicFactory();
      cameraMechanic.Controller = TransformController;
      OnTeleport += cameraMechanic.OnTeleport;
    }
  }
}
