/*
 * Keeps one persistent component that reapplies a named content preset whenever the quality
 * manager reports a preset change, and after each scene load. SetQuality looks up the manager's
 * current preset name among the PC presets and calls that preset's Apply. A PC preset selects a
 * Unity quality level by name. A mobile preset adjusts terrain tree settings, toggles named post
 * effects on cameras under SceneRoot, and sets the texture mip limit.
 */
using System;
using UnityEngine;
using System.Linq;
using Daltalia;

public class QualityContentLevels : MonoBehaviour
{
	public QualityLevelPresetMobile[] qualityLevelsMobile= new QualityLevelPresetMobile[3];
	public QualityLevelPresetPC[] qualityLevelsPC = new QualityLevelPresetPC[3];

	// Singleton
	private static QualityContentLevels instance = null;
	
	#region BehaviourLifecycle
	
	/// <summary>
	/// The first instance becomes the singleton, and any later instance destroys its own
	/// GameObject.
	/// </summary>
	void Awake()
	{
		if (!instance)
		{
			instance = this;
		}
		else
		{
			DestroyObject(gameObject);
		}
		DontDestroyOnLoad(gameObject);

		QualitySettingsManager.Instance.qualityPresetChanged += OnQualityPresetChanged;
	}

	void OnQualityPresetChanged(QualitySettingsMatrix.QualityPreset preset)
	{
		SetQuality();
	}

	/// <summary>
	/// Settings that act on objects under SceneRoot must be reapplied once a new scene's objects
	/// exist.
	/// </summary>
	void OnLevelWasLoaded(int index)
	{
		SetQuality();
	}

	void SetQuality()
	{
		var preset= GetQualityLevelPreset(QualitySettingsManager.Instance.CurrentPresetName);
		if (preset!=null)
		{
			SetQuality(preset);
		}
	}
	
	#endregion

	private QualityLevelPresetBase GetQualityLevelPreset(string name)
	{
		// Undefined and Youtube have no content preset, so null is returned and SetQuality does
		// nothing; a name with no match also yields null.
		if(QualitySettingsManager.Instance.CurrentPreset== QualitySettingsMatrix.QualityPreset.Undefined
			|| QualitySettingsManager.Instance.CurrentPreset== QualitySettingsMatrix.QualityPreset.Youtube)
			return null;

		return qualityLevelsPC.FirstOrDefault(n => n.name == name);
	}

	private void SetQuality(QualityLevelPresetBase preset)
	{
		if(preset== null)
			return;
		
		preset.Apply();
	}

	#region Service classes

	[Serializable]
	public class TerrainSettings
	{
		public float treeBillBoardStart = 100;
		public float treeFadeLength = 10;

		public int treeMaximumFullLODCount = 50;

		public void Apply()
		{
			GameObject sceneRoot = GameObject.Find("SceneRoot");
			if (sceneRoot == null)
				return;
			
			// Passing true also includes terrains on inactive objects, so they are set before they
			// become active.
			Terrain[] terrains= sceneRoot.GetComponentsInChildren<Terrain>(true);
			if (terrains == null)
				return;

			foreach(var terrain in terrains)
			{
				terrain.treeCrossFadeLength= treeFadeLength;
				terrain.treeBillboardDistance= treeBillBoardStart;
				terrain.treeMaximumFullLODCount= treeMaximumFullLODCount;
			}
		}
	}

	[Serializable]
	public class PostEffectSettings
	{
		public string[] postEffectNames= new string[]{"AmplifyColorEffect"};
		public bool postEffects= true;

		public void Apply()
		{
			GameObject sceneRoot = GameObject.Find("SceneRoot");
			if (sceneRoot == null)
				return;
			
			Camera[] cameras= sceneRoot.GetComponentsInChildren<Camera>(true);

			foreach(var camera in cameras)
			{
				// Every component on the camera and its descendants is checked, and matching uses
				// the type's simple name without its namespace.
				var components= camera.GetComponentsInChildren(typeof(Component), true);
				foreach(var component in components)
				{
					foreach (var postEffectName in postEffectNames)
					{
						if(postEffectName== component.GetType().Name)
						{
							var unityComponent = component as Behaviour;
							unityComponent.enabled= postEffects;
						}
					}
				}
			}
		}
	};

	[Serializable]
	public class QualitySettingsParams
	{
		public int masterTextureLimit;

		public void Apply()
		{
			// Unity drops this many top mip levels: 0 keeps full-resolution textures and 1 uses
			// half resolution.
			UnityEngine.QualitySettings.masterTextureLimit= masterTextureLimit;
		}
	};

	[Serializable]
	public class QualitySettingsLevels
	{
		public string name= "High";

		public void Apply()
		{
			var index = 0;
			// This is a linear search of Unity's quality level names, and an unknown name leaves
			// index at 0, the first level. Example: with the names Low, Medium and High, the name
			// High selects index 2.
			for (int i = 0; i < UnityEngine.QualitySettings.names.Length; ++i)
			{
				if (UnityEngine.QualitySettings.names[i] == name)
				{
					index = i;
					break;
				}
			}
			
			// Passing true lets Unity also apply changes that are costly to switch, such as
			// anti-aliasing.
			UnityEngine.QualitySettings.SetQualityLevel(index, true);
			PlayerPrefs.Save();
		}
	};
	
	[Serializable]
	public class QualityLevelPresetBase
	{
		public string name;

		public virtual void Apply()
		{
		}
	};

	[Serializable]
	public class QualityLevelPresetMobile : QualityLevelPresetBase
	{
		public TerrainSettings terrainSettings;
		public PostEffectSettings postEffectSettings;
		public QualitySettingsParams qualitySettingsParams;

		/// <summary>
		/// All three sub-settings are called unconditionally in this order, so each must be
		/// assigned.
		/// </summary>
		public override void Apply()
		{
			terrainSettings.Apply();
			postEffectSettings.Apply();
			qualitySettingsParams.Apply();
		}
	};

	[Serializable]
	public class QualityLevelPresetPC : QualityLevelPresetBase
	{
		public QualitySettingsLevels qualitySettingsLevels;

		public override void Apply()
		{
			qualitySettingsLevels.Apply();
		}
	};

	#endregion
};
