using System.Collections.Generic;

namespace Daltalia.Localization
{
    /// <summary>
    /// A language as its mainDictionary.json holds it: the texts by technical token, whether it is
    /// the default language, and the language whose texts stand in for the tokens it lacks.
    /// </summary>
    public class Language
    {
        public string name;
        public string shortName;
        public bool defaultLan;
        public string reservLanguage;
        public Dictionary<string, string> dictionary = new Dictionary<string, string>();
    }
}
