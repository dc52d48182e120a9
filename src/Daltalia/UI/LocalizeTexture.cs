/*
 * Sets the renderer's main texture from a per-language list whenever the language changes. It
 * falls back to the first entry when no entry matches.
 */
using System;
using UnityEngine;
using Daltalia.Messaging;

namespace Daltalia.UI
{
    public class LocalizeTexture : uGUILocalizationBehavior
    {
        [Serializable]
        public class TextureLocalization
        {
            public string Language;
            public Texture Texture;
        }

        public TextureLocalization[] Textures;

        /// <summary>
        /// This index into Textures stays at 0 until the first language change.
        /// </summary>
        private int currentLanguage = 0;

        public void UpdateTexture()
        {
            // With an empty Textures array even index 0 is invalid, so this logs a warning and
            // returns instead of throwing.
            if (currentLanguage < 0 || currentLanguage >= Textures.Length)
            {
                Debug.LogWarning("Invalid language index");
                return;
            }

            renderer.material.mainTexture = Textures[currentLanguage].Texture;
        }

        protected override void OnLanguageChanged()
        {
            var lang = Localization.CurrentLanguage.name;
            currentLanguage = 0;
            for (var i = 0; i < Textures.Length; ++i)
            {
                // The first entry with an exactly equal language name wins, and any later
                // duplicates are ignored.
                if (Textures[i].Language != lang) continue;
                currentLanguage = i;
                break;
            }
            UpdateTexture();
        }
    }
}
