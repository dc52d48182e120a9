using System;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  /// <summary>
  /// The 3D map's camera: while it is active, its mechanic takes the map's actions and the mouse pans
  /// it.
  /// </summary>
  public class TopViewCamera : DaltaliaCameraImpl
  {
    [Inject]
    private readonly Func<TopViewCameraMechanic> topViewCameraMechanicFactory;

    [Inject]
    private readonly TopViewCameraInput cameraInput;

    private TopViewCameraMechanic cameraMechanic;

    protected override void UpdateActionsSubscription()
    {
      base.UpdateActionsSubscription();
      SubscribeUnsubscribeActions(cameraMechanic);
      if (IsNeedSubscribeActions())
      {
        cameraInput.AddMouseButtonDownHandler(cameraMechanic.BeginPan);
        cameraInput.AddMouseMoveHandler(cameraMechanic.ScreenMove);
        cameraInput.AddMouseButtonUpHandler(pos => cameraMechanic.EndPan());
      }
      else
      {
        cameraInput.RemoveAllHandlers();
      }
    }

    [AfterInject]
    private void LateInit()
    {
      cameraMechanic = topViewCameraMechanicFactory();
      cameraMechanic.Controller = TransformController;
    }
  }
}
