/*
 * Sets the audio clip of a USPlayAudioEvent on the same object from a per-language list, at start
 * and on every language change, and unsubscribes on destroy. When
 * Client.ClientImplementation.IsActivated is false, it uses the entry whose Language equals the
 * current language name, or null if none matches. When it is true, it does the same lookup, but a
 * matching fr or de entry is replaced by the ru entry's clip.
 */
using System.Linq;
using Daltalia;
using Daltalia.DependencyInjection;
using Daltalia.Localization;
using Client = Daltalia.QuavaRel.Client;
using UnityEngine;

public class USPlayAudioEventLocalization : MonoBehaviourInject
{
	[Inject]
	private readonly Localization localization;

	[System.Serializable]
	public class LocalizeAudio
	{
		public string Language;
		public AudioClip AudioClip;
	}

	public LocalizeAudio[] localizeAudio;

    private void Start()
	{
		localization.LanguageChanged+=LocalizationOnLanguageChanged;
		// Called once directly so the clip matches the language that is already current at start.
		LocalizationOnLanguageChanged();
	}


	private void OnDestroy()
	{
		localization.LanguageChanged-=LocalizationOnLanguageChanged;
	}


	private void LocalizationOnLanguageChanged()
	{
	    var component = GetComponent<USPlayAudioEvent>();
	    // Without a USPlayAudioEvent on this object, nothing is changed.
	    if (component == null)
	    {
	        return;
	    }

	    if (!Client.ClientImplementation.IsActivated)
	    {
            LocalizeAudio localizeValue =
                          localizeAudio.FirstOrDefault(iter => iter.Language == localization.CurrentLanguage.name);
            // When no entry matches, the clip is cleared rather than left as before.
            component.SetAudioClip(localizeValue == null ? null : localizeValue.AudioClip);
        }
	    else
	    {
            LocalizeAudio localizeValue =
			             localizeAudio.FirstOrDefault(iter => iter.Language == localization.CurrentLanguage.name);
	        if (localizeValue != null && (localizeValue.Language == "fr" || localizeValue.Language == "de"))
	        {
                //если звука для языка нету, то он берет с русского
	            var localizeValueRU = localizeAudio.FirstOrDefault(iter => iter.Language == "ru");
	            // If there is no ru entry, the clip is cleared.
	            component.SetAudioClip(localizeValueRU == null ? null : localizeValueRU.AudioClip);
	        }
	        else
	        {
	            component.SetAudioClip(localizeValue == null ? null : localizeValue.AudioClip);
	        }
	    }
	}
}
