/*
 * Binds one Toggle to one language: turning the toggle on makes language current, and each
 * language change turns the toggle on only when the current language's name matches. lockChanges
 * stops the feedback loop, because OnValueChanged ignores the toggle events caused by
 * OnLanguageChanged writing isOn. Turning the toggle off does nothing, so another control has to
 * pick a different language.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Daltalia.DependencyInjection;
using Daltalia.Localization;


public class SetLang : MonoBehaviourInject
{
    [Inject]
    private readonly Localization localization;

    public string language;

    private Toggle toggle;

    private bool lockChanges;

    private void OnEnable()
    {
        this.toggle = base.GetComponent<Toggle>();
        // Syncs the toggle with the current language, tolerating a missing toggle or language.
        this.OnLanguageChanged();

        if (this.toggle != null)
        {
            this.toggle.onValueChanged.AddListener(this.OnValueChanged);
        }

        this.localization.LanguageChanged += this.OnLanguageChanged;
    }

    private void OnDisable()
    {
        if (this.toggle != null)
        {
            this.toggle.onValueChanged.RemoveListener(this.OnValueChanged);
        }

        this.localization.LanguageChanged -= this.OnLanguageChanged;
    }

    private void OnLanguageChanged()
    {
        if (this.toggle != null)
        {
            // With no current language, the empty string is compared, so the toggle turns off
            // unless language is empty too.
            string lang = (this.localization.CurrentLanguage != null)
                ? this.localization.CurrentLanguage.name : string.Empty;

            this.lockChanges = true;

            // The finally clause resets lockChanges even if a listener on the toggle throws;
            // otherwise every later user click would be ignored.
            try
            { 
                this.toggle.isOn = (lang == this.language);
            }
            finally
            {
                this.lockChanges = false;
            }
        }
    }

    private void OnValueChanged(bool value)
    {
        if (this.lockChanges)
        {
            return;
        }

        if (value)
        {
            this.localization.SetCurrentLanguage(this.language);
        }
    }
}
