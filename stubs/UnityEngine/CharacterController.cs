// Stand-in for the Unity engine: UnityEngine.CharacterController and ControllerColliderHit; physics is not simulated, so a move meets no collider.
namespace UnityEngine
{
    public class CharacterController : Collider
    {
        public void Move(Vector3 motion)
        {
            transform.position += motion;
        }
    }

    public class ControllerColliderHit
    {
        public Vector3 normal { get; internal set; }
    }
}
