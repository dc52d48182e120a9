/*
 * Moves a rig root for translation but turns only the child VR camera, so position and rotation
 * live on different transforms. Logical and real values both read the camera transform. Init must
 * run before any other member, since it is what finds the transforms.
 */
using UnityEngine;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
    public class CardboardTransformController : TransformController
    {
        /// <summary>
        /// This is the registration tag used by CardboardCameraModule.
        /// </summary>
        public static readonly string Tag = "cardboard";

        private Transform rootTransform;
        private Transform cameraTransform;

        private VRCamera vrCamera;

        public Vector3 LogicalPosition
        {
            get { return cameraTransform.position; }
        }

        public Quaternion LogicalRotation
        {
            get { return cameraTransform.rotation; }
        }

        public Vector3 RealPosition 
        {
            get { return cameraTransform.position; }
        }

        public Quaternion RealRotation 
        {
            get { return cameraTransform.rotation; }
        }

        public void Move(Vector3 delta)
        {
            // Translation goes to the root, so the camera keeps its own local offset.
            rootTransform.position += delta;
        }

        public void Rotate(Quaternion delta)
        {
            // Pre-multiplying applies the delta in world axes, while RotateLocal post-multiplies
            // to apply it in the camera's own axes.
            cameraTransform.rotation = delta * cameraTransform.rotation;
        }

        public void RotateLocal(Quaternion delta)
        {
            cameraTransform.rotation =  cameraTransform.rotation * delta;
        }

        public void InstantTransform(Vector3 position, Quaternion rotation)
        {
            // Subtracting the camera's local offset puts the camera, not the root, at the target
            // position. This relies on Init having reset the root's rotation to identity.
            rootTransform.position = position - cameraTransform.localPosition;
            cameraTransform.rotation = rotation;
        }

        public void OnTeleport(Vector3 position, Quaternion rotation)
        {
            vrCamera.RotationY = CameraHelpers.Yaw(rotation);
        }

        [InjectMethod]
        void Init([Inject("controlledTransform")] GameObject gameObject)
        {
            rootTransform = gameObject.transform;
            // Takes the first VRCamera in the hierarchy, including inactive ones.
            vrCamera = rootTransform.GetComponentsInChildren<VRCamera>(true)[0];
            cameraTransform = vrCamera.transform;

            // The camera's world rotation is saved first, so clearing the root rotation does not
            // change where the camera looks.
            var assignedRotation = cameraTransform.rotation;
            rootTransform.rotation = Quaternion.identity;
            cameraTransform.rotation = assignedRotation;
        }
    }
}
