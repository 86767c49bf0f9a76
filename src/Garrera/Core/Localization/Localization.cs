/*
 * Builds a flat key-to-text table for one language and answers lookups from it. Provider lazily
 * creates one shared instance and loads the system language. LoadLanguage fetches the language
 * asset, falling back to English, and ParseLanguage flattens its bundles into dotted keys. Get
 * returns the stored text, formatted when arguments are given; otherwise it records the key once
 * and returns the key in brackets.
 */
namespace Garrera.Core.Localization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;

    public class Localization : ScriptableObject
    {
        public const string EditorLocalizationOverride = "EditorLocalizationOverride";

        private static Localization instance;

        /// <summary>
        /// Maps a full dotted key, such as "UI.Menu.Title", to translated text; ParseLanguage
        /// clears and rebuilds it.
        /// </summary>
        private Dictionary<string, string> translations = new Dictionary<string, string>();

        /// <summary>
        /// Holds each unknown key requested through Get once, in order of first request.
        /// </summary>
        private List<string> missingTranslations = new List<string>();

        public static Localization Provider
        {
            get
            {
                if( instance == null )
                {
                    instance = CreateInstance<Localization>();
                    instance.LoadLanguage( LocalizationUtil.SystemLocalizationCode );
                }

                return instance;
            }
        }

        public LocalizationCode Code { get; private set; }

        public List<string> MissingTranslations
        {
            get { return missingTranslations; }
        }

        public void LoadLanguage( LocalizationCode code )
        {
            Code = code;

            var language = LocalizationLanguage.Load( Code );
            // If the asset is missing, Code becomes en before retrying; if English is also
            // missing, the table keeps its previous contents.
            if( language == null )
            {
                Debug.LogWarning( "Can't load language: " + Code + "\nFalling back to default." );

                Code = LocalizationCode.en;

                language = LocalizationLanguage.Load( Code );
                if( language == null )
                {
                    Debug.LogError( "Can't load default language" );
                    return;
                }
            }

            ParseLanguage( language );
        }

        private void ParseLanguage( LocalizationLanguage language )
        {
            translations.Clear();

            for( int i = 0; i < language.Bundles.Count; i++ )
            {
                for( int ii = 0; ii < language.Bundles[i].Translations.Count; ii++ )
                {
                    LocalizationLanguage.Translation translation = language.Bundles[i].Translations[ii];
                    // Example: bundle Name "Menu" with PackagePath "UI" and translation Name
                    // "Title" gives "UI.Menu.Title". A later duplicate key overwrites the earlier
                    // value.
                    string keyLookup = string.Format( "{0}.{1}", language.Bundles[i].GetFullPath(), translation.Name );

                    translations[keyLookup] = translation.Value;
                }
            }
        }

        public string Get( string key )
        {
            // An empty table triggers a reload of the current Code, so lookups still work if
            // nothing was loaded into this instance yet.
            if( translations.Count == 0 )
            {
                LoadLanguage( Code );
            }

            string value;
            if( translations.TryGetValue( key, out value ) )
            {
                return value;
            }

            if( !missingTranslations.Contains( key ) )
            {
                missingTranslations.Add( key );
            }

            return "[" + key + "]";
        }

        public string Get( string key, params object[] args )
        {
            if( translations.Count == 0 )
            {
                LoadLanguage( Code );
            }

            string text;
            if( translations.TryGetValue( key, out text ) )
            {
                try
                {
                    return String.Format( text, args );
                }
                catch( FormatException e )
                {
                    Debug.LogError( e.Message + "\nFormat text: " + text + "\nArguments passed: " + args.Length );
                    return text;
                }
            }

            if( !missingTranslations.Contains( key ) )
            {
                missingTranslations.Add( key );
            }

            return "[" + key + "]";
        }

        public bool HasKey( string key )
        {
            return translations.ContainsKey( key );
        }

        /// <summary>
        /// Returns a new dictionary holding every entry whose key begins with the prefix, for
        /// example all keys under "UI.Menu.".
        /// </summary>
        public Dictionary<string, string> StartsWith( string start )
        {
            return translations.Where( a => a.Key.StartsWith( start ) ).ToDictionary( a => a.Key, a => a.Value );
        }
    }
}
