/*
 * Swaps the scene's lightmaps when its content state changes. State -1 unloads textures loaded
 * from Resources. Any other state can reload the textures by scene and first content state name,
 * pairs them into far and near LightmapData entries, and applies them to LightmapSettings.
 * SearchLightmaps lists lightmap files on disk in the same far/near order that the texture array
 * expects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Daltalia.ContentStates;
using Daltalia.DependencyInjection;
using Daltalia.UserSettings;
using Daltalia.Messaging;
using Daltalia.IO;

namespace Daltalia.LightMapping
{
    [RequireComponent(typeof(ContentStateSwitchHandler))]
    public class LightmapsSwitcher : MonoBehaviourInject
    {
        [Inject] private readonly ContentStatesSerializer contentStatesSerializer;

        public static string LightmapsResourcesPaths = "Assets/Art/Resources/Lightmaps/";
        public static string LightmapsPaths = "Assets/Art/Lightmaps/";

        /// <summary>
        /// SetLightMaps builds this array from lightmapsTextures, and it is hidden from the
        /// inspector.
        /// </summary>
        [HideInInspector] public LightmapData[] lightmaps = new LightmapData[0];
        /// <summary>
        /// Textures are laid out in pairs: the far map at an even index and the near map at the
        /// next odd index.
        /// </summary>
        public Texture2D[] lightmapsTextures;

        /// <summary>
        /// When set, textures are loaded from Resources on each state change and released on state
        /// -1.
        /// </summary>
        public bool storeInResources = false;

        public static IEnumerable<string> SearchLightmaps(string path, int lightmapsCount)
        {
            // With no count, every .exr file in the folder is listed, sorted by the number after
            // the first hyphen. The second OrderBy is stable, so name order only breaks ties:
            // Far-0, Near-0, Far-1, Near-1. A name with no number after a hyphen makes int.Parse
            // throw.
            if (lightmapsCount <= 0)
            {
                var files = Directory.GetFiles(path).Where(file => Path.GetExtension(file).ToLower() == ".exr")
                                                    .OrderBy(file => file)
                                                    .OrderBy(file => int.Parse(Path.GetFileNameWithoutExtension(file).Split('-')[1]));
                foreach (var file in files)
                    yield return file;
                yield break;
            }
            // With a count, exactly two entries are yielded per index, far then near. A missing
            // file yields an empty string so positions stay aligned, so a count of 2 gives four
            // entries.
            for (var i = 0; i < lightmapsCount; i++)
            {
                var fileName = string.Format("{0}/LightmapFar-{1}.exr", path, i);
                yield return File.Exists(fileName) ? fileName : string.Empty;
                fileName = string.Format("{0}/LightmapNear-{1}.exr", path, i);
                yield return File.Exists(fileName) ? fileName : string.Empty;
            }
        }

        public ContentState GetContentState()
        {
            // Injects explicitly so the serializer is available even if this runs before normal
            // injection.
            Inject();
            var contentStateSwitch = GetComponent<ContentStateSwitchHandler>();
            var contentStateSwitcher = contentStatesSerializer.LoadContentStateSwitcher(contentStateSwitch.GetStoredData());
            // Returns the first state only; if there are no states, an error is logged and null is
            // returned.
            foreach (var contentState in contentStateSwitcher.States)
                return contentState;
            Debug.LogError("ContentStateSwitchHandler of object " + name + " must have any state for switching");
            return null;
        }

        public void SetLightMaps(Texture2D[] lightmapsTextures)
        {
            // Near maps are assigned only if some non-null texture name contains "Near"; otherwise
            // every entry gets only a far map.
            var near = lightmapsTextures.Any(lightmapsTexture => lightmapsTexture != null && lightmapsTexture.name.Contains("Near"));

            var lms = new List<LightmapData>();

		
		    // The loop steps over far/near pairs, so six textures give three entries built from
		    // indices 0/1, 2/3 and 4/5.
		    for (var i = 0; i < lightmapsTextures.Length; i += 2)
            {
                var lm = new LightmapData {lightmapFar = lightmapsTextures[i]};
                if (near) lm.lightmapNear = lightmapsTextures[i + 1];
				
                lms.Add(lm);

            }

            lightmaps = lms.ToArray();
        }

        public void OnStateChanged(int state)
        {
            if (lightmapsTextures == null) return;

            switch (state)
            {
                // State -1 releases the Resources textures and clears their slots, but leaves the
                // scene's current lightmaps in place.
                case -1:
                    if (storeInResources)
                        for (var i = 0; i < lightmapsTextures.Length; i++)
                        {
                            var lightmapsTexture = lightmapsTextures[i];
                            if (lightmapsTexture == null) continue;
                            lightmapsTextures[i] = null;
                            Resources.UnloadAsset(lightmapsTexture);
                        }
                    break;
                default:
                    if (storeInResources) LoadTextures();
                    SetLightMaps(lightmapsTextures);
                    // An empty result leaves the scene's current lightmaps unchanged.
                    if (lightmaps.Length > 0)
                        LightmapSettings.lightmaps = lightmaps;
                    break;
            }
        }

        private void LoadTextures()
        {
            var n = 0;
            // Outside play mode nothing is loaded, and the existing array is used as it is.
            if (Application.isPlaying)
            {
                // The Resources path is Lightmaps/<scene>/<first content state name>, with the
                // same far/near file names as SearchLightmaps.
                var path = string.Format("Lightmaps/{0}/{1}", Application.loadedLevelName, GetContentState().Name);
                // The existing array length decides how many pairs load. A length of 5 loads two
                // pairs into slots 0 to 3 and leaves slot 4 untouched.
                for (var i = 0; i < (lightmapsTextures.Length / 2); i++)
                {
                    var texturePath = string.Format("{0}/LightmapFar-{1}", path, i);
                    lightmapsTextures[n++] = Resources.Load<Texture2D>(texturePath);
                    texturePath = string.Format("{0}/LightmapNear-{1}", path, i);
                    lightmapsTextures[n++] = Resources.Load<Texture2D>(texturePath);
                }
            }
        }
    }
}
