/*
 * Passes every transform call to the wrapped controller except Move, which goes through the
 * CharacterController so movement is subject to its collisions.
 */
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  public class CharacterControllerFilter : TransformControllerFilterImpl
  {
    [Inject]
    private readonly CharacterController characterController;

    public override void Move(Vector3 delta)
    {
      characterController.Move(delta);
    }
  }

  public class CharacterControllerFilterFactoryParams : FactoryParams<TransformControllerFilter>
  {
    public CharacterController CharacterController;
  }
}
