// Stand-in for the Unity engine: UnityEngine.Physics, RaycastHit, NavMesh and NavMeshHit; physics is not simulated and no nav mesh is baked, so a ray or a sample finds nothing.
namespace UnityEngine
{
    public static class Physics
    {
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            return false;
        }
    }

    public struct RaycastHit
    {
        public Vector3 point { get; set; }

        public Vector3 normal { get; set; }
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
