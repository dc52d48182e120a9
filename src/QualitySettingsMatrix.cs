using System;
using System.Linq;
using UnityEngine;

public class QualitySettingsMatrix : MonoBehaviour
{
	public QualityItem[] iosMemory;

	public QualityItem[] androidMemory;

	public QualityItem[] pcMemory;

	/// <summary>
	/// The order matters: Undefined is 0 and is the default for QualitySettings.quality.
	/// </summary>
	public enum QualityPreset
	{
		Undefined= 0,
		Youtube,
		Low, 
		Middle,
		High
	};

	[Serializable]
	public class QualitySubItem
	{
		public int vram;
		public QualityPreset preset;
	}

	[Serializable]
	public class QualityItem
	{
		public int ram;
		public QualitySubItem[] video;
	}

	private static QualitySettingsMatrix instance = null;
	public static QualitySettingsMatrix Instance
	{
		get
		{
			return instance;
		}
	}

	public QualityPreset GetQuality(int ram, int vram)
	{
		return GetQuality(pcMemory, ram, vram);
	}

	private QualityPreset GetQuality(QualityItem[] matrix, int ram, int vram)
	{
		// Takes the first row whose ram is at least the given value, so rows must be sorted by
		// ascending ram. A value above every row selects the last (largest) row. For
		// example, rows 512/1024/2048 with ram 700 select the 1024 row.
		var itemRam = matrix.Where(i => ram <= i.ram).FirstOrDefault() ?? matrix.Last();
		// Same rule for vram inside the chosen row; the video entries must also be in ascending
		// order.
		var itemVRam = itemRam.video.Where(i => vram <= i.vram).FirstOrDefault() ?? itemRam.video.Last();
		return itemVRam.preset;
	}

	public QualitySettingsMatrix()
	{
		// The last instance that is constructed becomes Instance.
		instance = this;
	}

	// Use this for initialization
	void Start () 
	{
	}

	private void Test(QualityItem[] matrix)
	{
		for (int i = 0; i < 100; i++)
		{
			var ram = UnityEngine.Random.Range(0, 2048);
			var vram = UnityEngine.Random.Range(0, 300);
			var q = GetQuality(matrix, ram, vram);
			Debug.Log(string.Format("Ram {0} VRam {1} Quality {2}", ram, vram, q));
		}
	}
}
