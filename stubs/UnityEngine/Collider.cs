// Stand-in for the Unity engine: UnityEngine.Collider and BoxCollider, axis-aligned boxes; a trigger's box is a zone that a character controller enters and leaves, a solid one stops it and rays.
namespace UnityEngine
{
    public class Collider : Component
    {
        public bool isTrigger { get; set; }

        /// <summary>The collider's box in the world, its lowest corner and its highest.</summary>
        internal virtual void Box(out Vector3 min, out Vector3 max)
        {
            min = max = transform.position;
        }
    }

    /// <summary>A box about the object's position, scaled with it; the object's rotation does not turn it.</summary>
    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }

        public Vector3 size { get; set; } = Vector3.one;

        internal override void Box(out Vector3 min, out Vector3 max)
        {
            var scale = transform.localScale;
            for (var parent = transform.parent; parent != null; parent = parent.parent)
            {
                scale = Vector3.Scale(scale, parent.localScale);
            }
            var middle = transform.position + Vector3.Scale(center, scale);
            var half = Vector3.Scale(size, scale) / 2f;
            min = middle - half;
            max = middle + half;
        }
    }
}
