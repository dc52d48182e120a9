/*
 * Each frame copies frame rates, memory figures and the quality preset name into UI text fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class DebugPanel : MonoBehaviour
{
    public Text textFPS;
	public Text textFPSAverage;
	public Text memoryTotal;
	public Text memoryFree;
	public Text memoryGraphic;
	public Text quality;

	private DebugFPSControl fpsControl;

	/// <summary>
	/// Expects a DebugFPSControl on the same GameObject; Update reads it every frame.
	/// </summary>
	private void Awake() {
		fpsControl = GetComponent<DebugFPSControl>();
	}

	private void Update()
	{
		// Rates are floored to whole numbers, so 59.8 shows as 59.
		textFPS.text = Mathf.FloorToInt(fpsControl.FPS).ToString();
		textFPSAverage.text = Mathf.FloorToInt(fpsControl.FPSAverage).ToString();
		memoryTotal.text = SystemInfo.systemMemorySize.ToString();
		memoryFree.text = MemoryParams.FreeMemory.ToString();
		memoryGraphic.text = SystemInfo.graphicsMemorySize.ToString();
		quality.text = QualitySettingsManager.Instance.CurrentPresetName;
	}
}
