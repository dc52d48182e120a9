/*
 * Marker component that holds one flag and has no behavior of its own.
 */
using UnityEngine;

namespace Daltalia.LightMapping {
	public class OverrideMaterialBeforeBake : MonoBehaviour {
		public bool recursively = false;
	}
}
