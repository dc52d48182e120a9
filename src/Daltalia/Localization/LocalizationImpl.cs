/*
 * Keeps a table of language names to Language objects that is filled lazily: SearchLanguages
 * registers each language folder holding a dictionary file as a null placeholder, and LoadLanguage
 * replaces a placeholder with the deserialized JSON on first use. Two selections, the current
 * language and the sub language, each with an optional reserve language, drive Localize and
 * SubLocalize. A lookup tries the selected dictionary, then the reserve dictionary, and finally
 * returns the token itself. Init must run before other members; the constructor calls it and also
 * picks the default language.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using Daltalia.IO;
using UnityEngine;

namespace Daltalia.Localization
{
    public sealed class LocalizationImpl: Localization
    {
        /// <summary>
        /// Tokens already reported as missing, shared by Localize and SubLocalize, so each token
        /// warns at most once per instance whichever language missed it.
        /// </summary>
        readonly HashSet<string> skipWarning = new HashSet<string>();
        
        private const string DictinaryName = "/mainDictionary.json";

        /// <summary>
        /// Both stay null until a language is selected; while null, Localize and SubLocalize return
        /// tokens unchanged.
        /// </summary>
        Language curLanguage, curSubLanguage;
        /// <summary>
        /// A null value marks a language found on disk but not loaded yet; LoadLanguage fills it
        /// in.
        /// </summary>
        Dictionary<string, Language> languages;

        public event Action LanguageChanged;

        public string LocalizationPath { get { return "($builddata)/Localization/"; } }

        public Language CurrentSubLanguage { get { return curSubLanguage; } }

        public Language CurrentLanguage { get { return curLanguage; } }

        public LocalizationImpl()
        {
            Init(true);
        }

        public void Init(bool setDefaultLanguage)
        {
            // Only the first call does any work; later calls return at once, even with
            // setDefaultLanguage true.
            if (languages != null) return;
            languages = new Dictionary<string, Language>();

            Directory.CreateDirectory(LocalizationPath);

            SearchLanguages();

            if (!setDefaultLanguage) return;

            // Languages are loaded one by one until one has defaultLan set, so every language
            // enumerated before it is loaded too. The first flagged one selects both the current
            // and the sub language.
            foreach (var l in GetLanguagesList())
            {
                var lang = LoadLanguage(l);
                if (!lang.defaultLan) continue;

                SetCurrentLanguage(lang.name);
                SetCurrentSubLanguage(lang.name);
                return;
            }

            Debug.LogWarning("No default language selected");
        }

        public bool SetCurrentSubLanguage(string lang)
        {
            // Reselecting the active language returns false and raises no event.
            if (curSubLanguage != null && curSubLanguage.name == lang) return false;

            if (!languages.ContainsKey(lang))
            {
                Debug.LogError(string.Format("Localization has no language \"{0}\"", lang));
                return false;
            }
            curSubLanguage = languages[lang];

            // The entry was a placeholder; LoadLanguage stores the loaded object in the table, so
            // it is read again from there.
            if (curSubLanguage == null)
            {
                LoadLanguage(lang);
                curSubLanguage = languages[lang];
            }

            // The reserve language is loaded now because the fallback in Localize only reads the
            // table and treats a null entry as absent.
            if (curSubLanguage.reservLanguage != null && languages.ContainsKey(curSubLanguage.reservLanguage))
                LoadLanguage(curSubLanguage.reservLanguage);

            // Raised after every successful change of either selection.
            if (LanguageChanged != null) LanguageChanged();

            return true;
        }

        public bool SetCurrentLanguage(string lang)
        {
            if (curLanguage != null && curLanguage.name == lang) return false;

            if (!languages.ContainsKey(lang))
            {
                Debug.LogError(string.Format("Localization has no language \"{0}\"", lang));
                return false;
            }
            curLanguage = languages[lang];

            if (curLanguage == null)
            {
                LoadLanguage(lang);
                curLanguage = languages[lang];
            }

            if (curLanguage.reservLanguage != null && languages.ContainsKey(curLanguage.reservLanguage))
                LoadLanguage(curLanguage.reservLanguage);

            if (LanguageChanged != null) LanguageChanged();

            return true;
        }

        public void SetDefaultLanguage(string lang)
        {
            // The entries are copied first because LoadLanguage writes into languages during the
            // loop. Every language is loaded and saved again, and only the one named lang keeps
            // defaultLan true; an unknown name clears the flag everywhere.
            foreach (var l in languages.ToList())
            {
                var language = LoadLanguage(l.Key);
                language.defaultLan = (l.Key == lang);
                SaveLanguage(language);
            }
        }

        public IEnumerable<string> GetLanguagesList()
        {
            return languages.Select(lang => lang.Key).ToList();
        }

        public string Localize(string techToken)
        {
            // An empty token is returned as is.
            if (techToken.Length == 0 || curLanguage == null) return techToken;

            string localToken;

            if (curLanguage.dictionary.TryGetValue(techToken, out localToken))
                return localToken;

            // The warning comes before the reserve check, so a token found only in the reserve
            // language still warns once.
            if (!skipWarning.Contains(techToken))
            {
                skipWarning.Add(techToken);
                Debug.LogWarning(string.Format("Token \"{0}\" has no localization in \"{1}\" language.", techToken, curLanguage.name));
            }

            if (!string.IsNullOrEmpty(curLanguage.reservLanguage))
            {
                // A reserve that is unknown or still a null placeholder is skipped, and the token
                // itself is returned.
                var reserv = languages.ContainsKey(curLanguage.reservLanguage) ? languages[curLanguage.reservLanguage] : null;
                if (reserv != null && reserv.dictionary.TryGetValue(techToken, out localToken))
                    return localToken;
            }

            return techToken;
        }
        
         public string SubLocalize(string techToken)
        {
            // Same lookup as Localize, but driven by the sub language and its reserve.
            if (techToken.Length == 0 || curSubLanguage == null) return techToken;

            string localToken;

            if (curSubLanguage.dictionary.TryGetValue(techToken, out localToken))
                return localToken;

            if (!skipWarning.Contains(techToken))
            {
                skipWarning.Add(techToken);
                Debug.LogWarning(string.Format("Token \"{0}\" has no localization in \"{1}\" language.", techToken, curSubLanguage.name));
            }

            if (!string.IsNullOrEmpty(curSubLanguage.reservLanguage))
            {
                var reserv = languages.ContainsKey(curSubLanguage.reservLanguage) ? languages[curSubLanguage.reservLanguage] : null;
                if (reserv != null && reserv.dictionary.TryGetValue(techToken, out localToken))
                    return localToken;
            }

            return techToken;
        }
        
        /// <summary>
        /// Same lookup order as Localize, but it logs no warning and loads nothing.
        /// </summary>
        public bool CanLocalize(string techToken)
        {
            if (techToken.Length == 0 || curLanguage == null) return false;

            if (curLanguage.dictionary.ContainsKey(techToken))
                return true;

            if (!string.IsNullOrEmpty(curLanguage.reservLanguage))
            {
                var reserv = languages.ContainsKey(curLanguage.reservLanguage) ? languages[curLanguage.reservLanguage] : null;
                if (reserv != null && reserv.dictionary.ContainsKey(techToken))
                    return true;
            }

            return false;

        }


        public void AddLanguage(string name, string shortName)
        {
            // Empty or duplicate names are rejected with a log entry and nothing is created.
            if (name.Length == 0 || languages.ContainsKey(name))
            {
                Debug.LogError(string.Format("Can't create language with name \"{0}\"", name));
                return;
            }
 
            var lang = new Language
                            {
                                name = name,
                                shortName = shortName,
                                dictionary = new Dictionary<string, string>()
                            };

            // The new language goes into the table and onto disk at once, with an empty
            // dictionary.
            languages[name] = lang;
            SaveLanguage(lang);
        }

        public void RemoveLanguage(string name)
        {
            languages.Remove(name);
            // The whole language folder, dictionary file included, is deleted recursively.
            Directory.Delete(LocalizationPath + name, true);
        }
        
        public Language LoadLanguage(string lang)
        {
            // lang must already be a key in the table; an entry that is already loaded is returned
            // without reading the file.
            if(languages[lang] != null)
            {
                return languages[lang];
            }
            
            // For "English" this builds LocalizationPath + "English" + "/mainDictionary.json".
            var dictFileName = LocalizationPath + lang + DictinaryName;
            try
            {
                var json = File.ReadAllText(dictFileName);
                languages[lang] = Json.Deserialize<Language>(json);
            }
            catch (Exception e)
            {
                Debug.LogError(string.Format("Can't load language \"{0}\" from file \"{1}\"\r\nException: {2} Message: {3}\r\n{4}", 
                    lang, dictFileName, e.GetType().Name, e.Message, e.StackTrace));
                // After a failure, a Language holding only its name is cached, so later calls
                // return it instead of reading the file again.
                var newLang = new Language { name = lang };
                
                languages[lang] = newLang;
            }

            return languages[lang];
        }

        public void SaveLanguage(Language lang)
        {
            var json = Json.Serialize(lang, true);

            Directory.CreateDirectory(LocalizationPath + lang.name);
            // The folder is created first so a language added by AddLanguage gets its own
            // directory; the text is written with a UTF8Encoding built by its default constructor,
            // which writes no byte order mark.
            File.WriteAllText(LocalizationPath + lang.name + DictinaryName, json, new UTF8Encoding());
        }

        void SearchLanguages()
        {
            var dirs = Directory.GetDirectories(LocalizationPath);
            foreach (var dir in dirs)
            {
                var name = Path.GetFileNameWithoutExtension(dir);
                // The folder name becomes the language key; folders without the dictionary file,
                // and keys already present, are skipped.
                if (languages.ContainsKey(name) || !File.Exists(dir + DictinaryName)) continue;
                languages[name] = null;
            }
        }
    }
}
