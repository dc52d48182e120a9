/*
 * Registers the camera system's types with the container: the smooth controller with its
 * interpolator and settings, the immediate controller, the character-controller filter, camera
 * input and action locking. The two TransformController implementations are registered under the
 * "smooth" and "default" tags used by UnityCamera's string-keyed factory. Declared types such as
 * GameObject "controlledTransform", DaltaliaCamera, CharacterController and CameraSettings are
 * supplied per camera by its inject overrides.
 */
using UnityEngine;
using Daltalia.DependencyInjection;
using Daltalia.Input;

namespace Daltalia.Cameras
{
  [ModuleDependency(typeof(CameraManagerModule))]
  [ModuleDependency(typeof(Daltalia.ActionsSystem.ActionsSystemModule))]
  [ModuleDependency(typeof(CursorLockerModule))]
  public class UnityCameraModule : Module
  {
    public override void RegisterTypes(Container container)
    {
      container.DeclareType<GameObject>("controlledTransform");

      container.RegisterType<SmoothTransformController.Settings>();
			container.RegisterType<SmoothInterpolator, SmoothInterpolatorDefaultImpl>();
      
      container.RegisterType<TransformController, SmoothTransformController>(SmoothTransformController.Tag);
      // Also registered untagged so UnityCamera can inject the concrete SmoothTransformController
      // directly.
      container.RegisterType<SmoothTransformController>();

      container.DeclareType<DaltaliaCamera>();
      container.DeclareType<CharacterController>();
      container.DeclareType<CameraSettings>();


      container.DeclareType<TransformController>();

      container.RegisterType<TransformControllerFilter, CharacterControllerFilter>();
      container.RegisterType<TransformController, TransformControllerImpl>(TransformControllerImpl.Tag);
      
      container.RegisterType<CameraInput, CameraInputImpl>();
      container.RegisterType<CameraActionsLocker, CameraActionsLockerImpl>();
    }
  }
}
