/*
 * Lets the camera trail its logical pose. Move and the rotate calls change only the logical
 * target, which is the root position plus a fixed camera offset together with a stored rotation.
 * Update, driven by UnityCamera when smoothing is on, asks the SmoothInterpolator for a pose
 * between the real and logical ones and writes it to the camera transform. Init must run first,
 * and SmoothInterpolator must be set before Update.
 */
using UnityEngine;
using System;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
	public class SmoothTransformController : TransformController
	{
    public const string Tag = "smooth";

	  [Serializable]
	  public class Settings : CameraSettings
	  {
	    public float PositionSmooth = 0.7f;
	    public float RotationSmooth = 0.7f;
	  }

	  private Transform rootTransform;
	  private Transform cameraTransform;
	  private Vector3 localShift;

		public SmoothInterpolator SmoothInterpolator { get; set; }

		private Quaternion logicalRotation;
	  private Vector3 cameraPosition;

    [InjectMethod]
    private void Init ([Inject("controlledTransform")] GameObject gameObject)
    {
      rootTransform = gameObject.transform;
      Camera[] cameras = rootTransform.GetComponentsInChildren<Camera>(true);
      cameraTransform = cameras.Length > 0 ? cameras[0].transform : rootTransform; 

      // Zeroes the root's rotation but restores the camera's world rotation, so rotation is held
      // only by the camera.
      Quaternion rotation = cameraTransform.rotation;
      rootTransform.rotation = Quaternion.identity; 
      cameraTransform.rotation = rotation;

      localShift = cameraTransform.localPosition;

      cameraPosition = cameraTransform.position;
      logicalRotation = cameraTransform.rotation;
    }

    public Vector3 LogicalPosition { get { return rootTransform.position + localShift; } }

    public Quaternion LogicalRotation { get { return logicalRotation; } }

    public Vector3 RealPosition { get { return cameraPosition; } }

    public Quaternion RealRotation { get { return cameraTransform.rotation; } }

    public void Move(Vector3 delta)
    {
      rootTransform.position += delta;
    }

    public void Rotate(Quaternion delta)
    {
      // Pre-multiplying applies delta about world axes; RotateLocal post-multiplies to turn about
      // the camera's own axes.
      logicalRotation = delta * logicalRotation;
    }

    public void RotateLocal(Quaternion delta)
    {
      logicalRotation = logicalRotation * delta;
    }

    public void InstantTransform(Vector3 position, Quaternion rotation)
    {
      // Sets the logical and real poses to the same values, so the next Update interpolates
      // between equal poses and the jump is not smoothed.
      rootTransform.position = position - localShift;
      cameraPosition = cameraTransform.position = position;
      logicalRotation = cameraTransform.rotation = rotation;
    }

    public void Update()
    {
      cameraTransform.rotation = SmoothInterpolator.Interpolate(this, out cameraPosition);
      cameraTransform.position = cameraPosition;
    }
	}
}
