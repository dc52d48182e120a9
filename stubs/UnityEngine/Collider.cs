// Stand-in for the Unity engine: UnityEngine.Collider; physics is not simulated, so a collider only marks its object.
namespace UnityEngine
{
    public class Collider : Component
    {
    }
}
