// Stand-in for the Unity engine: UnityEngine.Camera's view (the main camera, its projection, its rays) and Matrix4x4;
// nothing is rendered, so a camera holds the values it is given.
using System.Linq;

namespace UnityEngine
{
    public partial class Camera
    {
        /// <summary>The first enabled camera of an object tagged "MainCamera".</summary>
        public static Camera main
        {
            get { return Object.FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.gameObject.tag == "MainCamera"); }
        }

        public Matrix4x4 projectionMatrix { get; set; }

        public float fieldOfView { get; set; } = 60f;

        public float nearClipPlane { get; set; } = 0.3f;

        public float farClipPlane { get; set; } = 1000f;

        public float orthographicSize { get; set; } = 5f;

        /// <summary>The ray from the camera through a point of the screen, by the camera's field of view.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            var tan = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            var x = (2f * position.x / Screen.width - 1f) * tan * Screen.width / Screen.height;
            var y = (2f * position.y / Screen.height - 1f) * tan;
            return new Ray(transform.position, transform.rotation * new Vector3(x, y, 1f));
        }
    }

    /// <summary>A camera's projection; nothing is rendered, so it holds no entries.</summary>
    public struct Matrix4x4
    {
    }
}
