/*
 * Localizes the sibling Text: Awake stores the text as a key and replaces it with
 * localization.Localize(key), and the same happens on every language change until the object is
 * destroyed. The subscription is made in Awake and removed in OnDestroy, so the text keeps
 * following language changes while the object is disabled.
 */
using UnityEngine;
using UnityEngine.UI;

using Daltalia.DependencyInjection;
using Daltalia.Localization;


public class uGUITextLocalizationComponent : MonoBehaviourInject
{
    [Inject]
    private Localization localization;

    private string storedText;
    private Text textComponent;

    protected override void Awake()
    {
        base.Awake();

        this.textComponent = base.GetComponent<Text>();

        if (this.textComponent == null)
        {
            Debug.LogWarning("can't find text component");
        }
        else
        {
            this.storedText = this.textComponent.text;
        }

        this.localization.LanguageChanged += this.OnLanguageChanged;

        this.TryToLocalize();
    }

    private void OnDestroy()
    {
        this.localization.LanguageChanged -= this.OnLanguageChanged;
    }

    private void TryToLocalize()
    {
        if (this.textComponent != null)
        {
            // Text starting with "##" is taken as a new key, so a key written into the Text by
            // other code is localized at the next language change; any other text counts as
            // already localized and the stored key is used again.
            if (this.textComponent.text.StartsWith("##"))
            {
                this.storedText = this.textComponent.text;
            }

            this.textComponent.text = this.localization.Localize(this.storedText);
        }
    }

    private void OnLanguageChanged()
    {
        this.TryToLocalize();
    }
}
