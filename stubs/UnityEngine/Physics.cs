// Stand-in for the Unity engine: UnityEngine.Physics, RaycastHit, Ray, LayerMask, NavMesh and NavMeshHit; a ray meets the solid boxes of the scene (every object is on the default layer, 0), and no nav mesh is baked, so a sample finds nothing.
using System.Linq;

namespace UnityEngine
{
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            return Raycast(new Ray(origin, direction), out hitInfo, maxDistance, ~0);
        }

        /// <summary>
        /// The nearest solid box that the ray enters within the distance, where the mask holds the default layer; a
        /// box that the ray starts in is not met.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit { distance = maxDistance };
            foreach (var solid in (layerMask & 1) != 0 ? Solids() : new Collider[0])
            {
                Vector3 min, max;
                solid.Box(out min, out max);
                float enter = float.NegativeInfinity, leave = float.PositiveInfinity;
                var face = 0;
                for (var axis = 0; axis < 3; axis++)
                {
                    var origin = Axis(ray.origin, axis);
                    var step = Axis(ray.direction, axis);
                    var near = ((step >= 0f ? Axis(min, axis) : Axis(max, axis)) - origin) / step;
                    var far = ((step >= 0f ? Axis(max, axis) : Axis(min, axis)) - origin) / step;
                    if (step == 0f && (origin < Axis(min, axis) || origin > Axis(max, axis)))
                    {
                        leave = float.NegativeInfinity;
                    }
                    else if (step != 0f && near > enter)
                    {
                        enter = near;
                        face = axis;
                    }
                    if (step != 0f)
                    {
                        leave = Mathf.Min(leave, far);
                    }
                }
                if (enter >= 0f && enter <= leave && enter <= hitInfo.distance)
                {
                    hitInfo = new RaycastHit { point = ray.origin + ray.direction * enter, normal = Along(face, Axis(ray.direction, face) > 0f ? -1f : 1f), distance = enter, collider = solid };
                }
            }
            return hitInfo.collider != null;
        }

        /// <summary>The active boxes that are not triggers.</summary>
        internal static Collider[] Solids()
        {
            return Object.FindObjectsOfType<BoxCollider>().Where(c => !c.isTrigger).ToArray();
        }

        internal static float Axis(Vector3 v, int axis)
        {
            return axis == 0 ? v.x : axis == 1 ? v.y : v.z;
        }

        internal static Vector3 Along(int axis, float length)
        {
            return axis == 0 ? new Vector3(length, 0f, 0f) : axis == 1 ? new Vector3(0f, length, 0f) : new Vector3(0f, 0f, length);
        }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }

        public Vector3 normal { get; set; }

        public float distance { get; set; }

        public Collider collider { get; set; }
    }

    public struct Ray
    {
        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }

        public Vector3 origin { get; }

        public Vector3 direction { get; }
    }

    /// <summary>A set of layers, one bit a layer.</summary>
    public struct LayerMask
    {
        public int value { get; set; }

        public static implicit operator LayerMask(int intVal)
        {
            return new LayerMask { value = intVal };
        }
    }

    public static class NavMesh
    {
        public static bool SamplePosition(Vector3 sourcePosition, out NavMeshHit hit, float maxDistance, int areaMask)
        {
            hit = new NavMeshHit();
            return false;
        }
    }

    public struct NavMeshHit
    {
        public Vector3 position { get; set; }
    }
}
