/*
 * Registers the walk camera's services: character motor movement and jumping settings,
 * CharacterMotor as the motor controller filter, and the default walk mechanic.
 */
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  [ModuleDependency(typeof(InteractiveCameraModule))]
  public class WalkCameraModule : Module
  {
    public override void RegisterTypes(DependencyInjection.Container container)
    {
      container.RegisterType<CharacterMotor.MovementSettings>();
      container.RegisterType<CharacterMotor.JumpingSettings>();
			container.RegisterType<CharacterMotorControllerFilter, CharacterMotor>();

      container.RegisterType<WalkCameraMechanic, WalkCameraMechanicImpl>();
    }
  }
}
