/*
 * Declares language selection and token translation. Languages are added, removed and selected by
 * string, Localize and SubLocalize map technical tokens to text, and LanguageChanged is raised as
 * the change event.
 */
using System.Collections.Generic;

namespace Daltalia.Localization {
    public interface Localization {
        event System.Action LanguageChanged;

        Language CurrentLanguage { get; }
        /// <summary>
        /// SetCurrentLanguage and SetCurrentSubLanguage return a bool, while SetDefaultLanguage
        /// returns nothing.
        /// </summary>
        bool SetCurrentLanguage(string lang);
        bool SetCurrentSubLanguage(string lang);
        void SetDefaultLanguage(string lang);
        void AddLanguage(string name, string shortName);
        void RemoveLanguage(string name);
        void SaveLanguage(Language lang);
        IEnumerable<string> GetLanguagesList();
        string Localize(string techToken);
        string SubLocalize(string techToken);
        bool CanLocalize(string techToken);
    }
}
