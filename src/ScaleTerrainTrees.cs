/*
 * Editor context-menu tools that read a terrain's tree instances and prototype prefabs. They give
 * instances of the selected prefabs a random scale and write them back.
 */
using UnityEngine;

public class ScaleTerrainTrees : MonoBehaviour 
{
	public Terrain terrain;
	public Object[] treePrefabs;
	public TreeInstance[] treeInstances;
	public float minScale = 0.8f;
	public float maxScale = 1.2f;

	public bool height = true;
	public bool width = true;

	[ContextMenu("Scale Existing Trees")]
	public void ScaleTrees() 
	{
		
		// Falls back to the active terrain when none is assigned.
		if (!terrain)  terrain = Terrain.activeTerrain;
		// A max below min collapses the range to a fixed scale of min.
		if (maxScale < minScale) maxScale = minScale;

		// An array cached by Get Tree Instances is reused, so it must be refreshed after the
		// terrain changes.
		if (treeInstances == null) {
			treeInstances = terrain.terrainData.treeInstances;
		}

		for (int i = 0; i < treeInstances.Length; i++) {
			if(treePrefabs != null) {
				foreach (var obj in treePrefabs) {
					if( terrain.terrainData.treePrototypes[treeInstances[i].prototypeIndex].prefab == obj )
					{
						// One random value is used for both scales, so width and height get the
						// same factor.
						var s = Random.Range(minScale, maxScale);
						if (height) treeInstances[i].heightScale = s;
						if (width) treeInstances[i].widthScale = s;
					}
				}
			}
		}

		terrain.terrainData.treeInstances = treeInstances;
	}

	[ContextMenu("Get Tree Instances")]
	public void GetTerrainTrees()
	{
		if (!terrain)  terrain = Terrain.activeTerrain;
		treeInstances = terrain.terrainData.treeInstances;
		treePrefabs = new Object[terrain.terrainData.treePrototypes.Length];
		var i = 0;
		foreach (var tree in terrain.terrainData.treePrototypes) {
			treePrefabs[i] = tree.prefab;
			i++;
		}
	}

}
