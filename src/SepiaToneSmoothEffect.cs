using UnityEngine;

/// <summary>
///Скрипт который окрашивает изображение в цвета сепии
/// </summary>
/// 
[AddComponentMenu("Image Effects/Color Adjustments/Sepia Tone Smooth")]
[ExecuteInEditMode]
public class SepiaToneSmoothEffect : ImageEffectBase {
	
	/// <summary>
	/// Color, при определении желательно ставить float чтобы избежать ошибок в аниматоре
	/// </summary>
	public Color color = new Color(0.299f,0.587f,0.114f,0f);
	/// <summary>
	/// Clamped to 0..1 before upload; the default of 0 is passed to the shader as is.
	/// </summary>
	public float saturation = 0f;

	void OnRenderImage (RenderTexture source, RenderTexture destination) {
		// The default color holds luminance weights with zero alpha and goes to the shader
		// unchanged.
		material.SetColor("_Color", color);
		material.SetFloat("_Saturation", Mathf.Clamp(saturation, 0f, 1f));
		Graphics.Blit (source, destination, material);
	}
}
