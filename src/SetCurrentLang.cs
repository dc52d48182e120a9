/*
 * Keeps a language selector in a DynamicContainer and the injected Localization in step in both
 * directions. Selecting item i makes langNames[i] the current language, and a language change from
 * anywhere selects the matching index in the container. Container items and langNames are matched
 * by position.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Daltalia.DependencyInjection;
using Daltalia.Localization;
using Daltalia.UI;


public class SetCurrentLang : MonoBehaviourInject
{
    [Inject]
    private Localization localization;

    public string[] langNames;
    public DynamicContainer currentLangDynamicContainer;

    private void OnEnable()
    {
        this.localization.LanguageChanged += this.OnLanguageChanged;
        this.currentLangDynamicContainer.SelectionIndexChanged.AddListener(this.OnSelectedLangIndexChanged);
        this.UpdateLangInUI();
    }

    private void OnDisable()
    {
        this.localization.LanguageChanged -= this.OnLanguageChanged;
        this.currentLangDynamicContainer.SelectionIndexChanged.RemoveListener(this.OnSelectedLangIndexChanged);
    }

    private void OnSelectedLangIndexChanged(int langIndex)
    {
        // No selection falls back to "ru".
        this.localization.SetCurrentLanguage( langIndex == ComboBox.NothingSelected ? "ru" : this.langNames[langIndex]);
    }

    private void UpdateLangInUI()
    {
        // Stays at NothingSelected when no language is current yet.
        int currentLangIndex = ComboBox.NothingSelected;

        if (this.localization.CurrentLanguage != null)
        {
            // A current language missing from langNames yields -1 from IndexOf, which is passed to
            // the container unchanged.
            currentLangIndex = this.langNames.ToList().IndexOf(this.localization.CurrentLanguage.name);
        }

        this.currentLangDynamicContainer.SelectedItemIndex = currentLangIndex;
    }

    private void OnLanguageChanged()
    {
        this.UpdateLangInUI();
    }

    private void SetLanguage(string langName)
    {
        this.localization.SetCurrentLanguage(langName);
    }
}
