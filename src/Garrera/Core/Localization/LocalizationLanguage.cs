/*
 * Asset holding one language's translations, grouped into named bundles; it can be created from
 * the editor menu and loaded at runtime by code.
 */
namespace Garrera.Core.Localization
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [CreateAssetMenu( menuName = "Garrera/Localization Language" )]
    public class LocalizationLanguage : ScriptableObject
    {
        public LocalizationCode Code;

        public List<TranslationBundle> Bundles = new List<TranslationBundle>();

        public static LocalizationLanguage Load( LocalizationCode code )
        {
            // Reads a Resources asset named after the code, such as "Localization/fr". It returns
            // null when none exists, and LoadLanguage handles that case.
            return Resources.Load<LocalizationLanguage>( "Localization/" + code );
        }

        [Serializable]
        public class TranslationBundle
        {
            public string Name;

            public string PackagePath;

            public List<Translation> Translations = new List<Translation>();

            public string GetFullPath()
            {
                // PackagePath "UI" and Name "Menu" give "UI.Menu"; an empty or null PackagePath
                // gives just "Menu".
                return string.IsNullOrEmpty( PackagePath ) ? Name : string.Format( "{0}.{1}", PackagePath, Name );
            }
        }

        [Serializable]
        public class Translation
        {
            public string Name;

            public string Value;

            public int MaxChars;

            public Translation( string name, string value, int maxChars )
            {
                Name = name;
                Value = value;
                MaxChars = maxChars;
            }
        }
    }
}
