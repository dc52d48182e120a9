// Stand-in for the Unity engine: UnityEngine.Camera; nothing is rendered, so a camera only marks the object it views from.
namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        public bool orthographic { get; set; }

        public bool isOrthoGraphic
        {
            get { return orthographic; }
        }
    }
}
