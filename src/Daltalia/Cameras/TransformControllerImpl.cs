/*
 * Moves a camera rig at once with no smoothing. Position changes go to the root object received as
 * "controlledTransform", and rotations go to its first Camera child, or to the root if it has
 * none. Logical and real poses are always the same.
 */
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
  public class TransformControllerImpl : TransformController
  {
    public static readonly string Tag = "default";

    private Transform rootTransform;
    private Transform cameraTransform;

    [InjectMethod]
    private void Init ([Inject("controlledTransform")] GameObject gameObject)
    {
      rootTransform = gameObject.transform;
      Camera[] cameras = rootTransform.GetComponentsInChildren<Camera>(true);
      cameraTransform = cameras.Length > 0 ? cameras[0].transform : rootTransform; 

      Quaternion rotation = cameraTransform.rotation;
      // Zeroes the root rotation and restores the camera's world rotation, so rotation is held
      // only by the camera.
      rootTransform.rotation = Quaternion.identity;
      cameraTransform.rotation = rotation;
    }

    public Vector3 LogicalPosition { get { return cameraTransform.position; } }

    public Quaternion LogicalRotation { get { return cameraTransform.rotation; } }

    public Vector3 RealPosition { get { return cameraTransform.position; } }

    public Quaternion RealRotation { get { return cameraTransform.rotation; } }

    public void Move(Vector3 delta)
    {
      rootTransform.position += delta;
    }

    public void Rotate(Quaternion delta)
    {
      cameraTransform.rotation = delta * cameraTransform.rotation;
    }

    public void RotateLocal(Quaternion delta)
    {
      cameraTransform.rotation = cameraTransform.rotation * delta;
    }

    public void InstantTransform(Vector3 position, Quaternion rotation)
    {
      // Offsets by the camera's local position so the camera, not the root, lands on position: a
      // camera at local (0, 1.6, 0) and a target (5, 1.6, 2) put the root at (5, 0, 2).
      rootTransform.position = position - cameraTransform.localPosition;
      cameraTransform.rotation = rotation;
    }
  }
}
