// Stand-in for Unity's Standard Assets image effects: ImageEffectBase, a camera's image effect with its shader and the material made from it.
using UnityEngine;

public class ImageEffectBase : MonoBehaviour
{
    public Shader shader;

    Material effectMaterial;

    /// <summary>The material made from the shader on first use.</summary>
    public Material material
    {
        get
        {
            if (effectMaterial == null)
            {
                effectMaterial = new Material(shader);
            }
            return effectMaterial;
        }
    }
}
