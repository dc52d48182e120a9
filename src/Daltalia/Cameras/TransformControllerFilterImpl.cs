/*
 * Decorator base in which every property and call forwards to UnderlyingController, which must be
 * set before use. Subclasses override single members, as CharacterControllerFilter does for Move,
 * and filters can wrap each other in a chain.
 */
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  public interface TransformControllerFilter : TransformController
  {
    TransformController UnderlyingController { set; }
  }

  public class TransformControllerFilterImpl : TransformController, TransformControllerFilter
  {
    public virtual Vector3 LogicalPosition { get { return UnderlyingController.LogicalPosition; } }

    public virtual Quaternion LogicalRotation { get { return UnderlyingController.LogicalRotation; } }

    public virtual Vector3 RealPosition { get { return UnderlyingController.RealPosition; } }

    public virtual Quaternion RealRotation { get { return UnderlyingController.RealRotation; } }

    /// <summary>
    /// The getter is protected, so only the filter and its subclasses can reach the wrapped
    /// controller.
    /// </summary>
    public virtual TransformController UnderlyingController { protected get; set; }

    public virtual void Move(Vector3 delta)
    {
      UnderlyingController.Move(delta);
    }

    public virtual void Rotate(Quaternion delta)
    {
      UnderlyingController.Rotate(delta);
    }

    public virtual void RotateLocal(Quaternion delta)
    {
      UnderlyingController.RotateLocal(delta);
    }

    public virtual void InstantTransform(Vector3 position, Quaternion rotation)
    {
      UnderlyingController.InstantTransform(position, rotation);
    }
  }
}
