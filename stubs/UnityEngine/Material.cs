// Stand-in for the Unity engine: UnityEngine.Material, holding its colour and float properties.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        public Material()
        {
        }

        /// <summary>A material of that shader, which draws nothing here.</summary>
        public Material(Shader shader)
        {
        }

        /// <summary>The main colour, the "_Color" property.</summary>
        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }

        public Texture mainTexture { get; set; }

        /// <summary>A property never set reads as clear black.</summary>
        public Color GetColor(string name)
        {
            Color value;
            colors.TryGetValue(name, out value);
            return value;
        }

        public void SetColor(string name, Color value)
        {
            colors[name] = value;
        }

        /// <summary>A property never set reads as 0.</summary>
        public float GetFloat(string name)
        {
            float value;
            floats.TryGetValue(name, out value);
            return value;
        }

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        /// <summary>Nothing is drawn, so a float property is not kept.</summary>
        public void SetFloat(int nameID, float value)
        {
        }
    }
}
