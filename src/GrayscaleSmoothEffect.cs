using UnityEngine;

/// <summary>
/// Этот скрипт используется для того, чтобы сделать изображение черно белым  
/// </summary>
[ExecuteInEditMode]
[AddComponentMenu("Image Effects/Color Adjustments/GrayscaleSmooth")]
public class GrayscaleSmoothEffect : ImageEffectBase
{
	/// <summary>
	/// Saturation, при определении желательно ставить float чтобы избежать ошибок в аниматоре
	/// </summary>
	public float saturation = 0f;

	/// <summary>
	/// The shader is looked up by name only when no shader is assigned in the inspector, so an
	/// inspector value takes precedence.
	/// </summary>
	void Start() {
		if (shader == null) {
			shader = UnityEngine.Shader.Find("Hidden/Grayscale Smooth Effect");
		}
	}

	void OnRenderImage (RenderTexture source, RenderTexture destination) {
		// Clamped so values an animator pushes outside 0..1 never reach the shader.
		material.SetFloat("_Saturation", Mathf.Clamp(saturation, 0f, 1f));
		Graphics.Blit (source, destination, material);
	}
}
