// Stand-in for the Unity engine: UnityEngine.AsyncOperation, a scene load that reports its progress and completes some frames later.
namespace UnityEngine
{
    public class AsyncOperation : CustomYieldInstruction
    {
        public float progress { get; internal set; }

        public bool isDone { get; internal set; }

        public override bool keepWaiting
        {
            get { return !isDone; }
        }
    }
}
