// Stand-in for the Unity engine: UnityEngine.TextAsset, the text of an asset that a scene refers to.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; private set; }
    }
}
