// Stand-in for the Unity engine: UnityEngine.CharacterController and ControllerColliderHit; the controller is an axis-aligned box that solid boxes stop and that reports the trigger zones it enters and leaves.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class CharacterController : Collider
    {
        /// <summary>Half the box of the engine's default capsule, 2 high and 1 across, about the object's position.</summary>
        static readonly Vector3 Half = new Vector3(0.5f, 1f, 0.5f);

        const float Skin = 0.001f;

        readonly List<Collider> zones = new List<Collider>();

        internal override void Box(out Vector3 min, out Vector3 max)
        {
            min = transform.position - Half;
            max = transform.position + Half;
        }

        /// <summary>
        /// Moves up or down first, then across: each part stops at the first solid box in its way, and each box met
        /// gets the object's OnControllerColliderHit with the normal of the face met. Then the trigger zones
        /// entered get OnTriggerEnter and those left OnTriggerExit, with this controller.
        /// </summary>
        public void Move(Vector3 motion)
        {
            var hits = new List<ControllerColliderHit>();
            foreach (var axis in new[] { 1, 0, 2 })
            {
                var delta = Physics.Axis(motion, axis);
                if (delta == 0f)
                {
                    continue;
                }
                Vector3 min, max;
                Box(out min, out max);
                var met = false;
                foreach (var solid in Physics.Solids())
                {
                    Vector3 solidMin, solidMax;
                    solid.Box(out solidMin, out solidMax);
                    if (!Overlap(min, max, solidMin, solidMax, axis))
                    {
                        continue;
                    }
                    var gap = delta > 0f ? Physics.Axis(solidMin, axis) - Physics.Axis(max, axis) : Physics.Axis(solidMax, axis) - Physics.Axis(min, axis);
                    if (delta > 0f ? gap >= -Skin && gap < delta : gap <= Skin && gap > delta)
                    {
                        delta = gap;
                        met = true;
                    }
                }
                transform.position += Physics.Along(axis, delta);
                if (met)
                {
                    hits.Add(new ControllerColliderHit { normal = Physics.Along(axis, Physics.Axis(motion, axis) > 0f ? -1f : 1f) });
                }
            }
            foreach (var hit in hits)
            {
                gameObject.SendMessage("OnControllerColliderHit", hit);
            }
            Vector3 boxMin, boxMax;
            Box(out boxMin, out boxMax);
            var inside = FindObjectsOfType<Collider>().Where(c => c.isTrigger && Overlap(boxMin, boxMax, c, -1)).ToList();
            foreach (var zone in zones.Except(inside).ToArray())
            {
                zones.Remove(zone);
                zone.gameObject.SendMessage("OnTriggerExit", this);
            }
            foreach (var zone in inside.Except(zones).ToArray())
            {
                zones.Add(zone);
                zone.gameObject.SendMessage("OnTriggerEnter", this);
            }
        }

        static bool Overlap(Vector3 min, Vector3 max, Collider other, int skipAxis)
        {
            Vector3 otherMin, otherMax;
            other.Box(out otherMin, out otherMax);
            return Overlap(min, max, otherMin, otherMax, skipAxis);
        }

        /// <summary>Whether two boxes overlap by more than a skin on every axis but the one skipped.</summary>
        static bool Overlap(Vector3 min, Vector3 max, Vector3 otherMin, Vector3 otherMax, int skipAxis)
        {
            for (var axis = 0; axis < 3; axis++)
            {
                if (axis != skipAxis && (Physics.Axis(min, axis) >= Physics.Axis(otherMax, axis) - Skin || Physics.Axis(max, axis) <= Physics.Axis(otherMin, axis) + Skin))
                {
                    return false;
                }
            }
            return true;
        }
    }

    public class ControllerColliderHit
    {
        public Vector3 normal { get; internal set; }
    }
}
