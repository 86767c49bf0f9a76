/*
 * Editable settings for a localization server project, language list, asset folder and key-class
 * regeneration. The default folder sits under Resources/Localization, where
 * LocalizationLanguage.Load looks.
 */
namespace Garrera.Core.Localization
{
    using UnityEngine;

    public class LocalizationSettings : ScriptableObject
    {
        // Server
        public string Project = "kingdomviews";

        public string Languages = "all";

        public bool UseQaServer;

        // Asset settings
        public string LanguageAssetPath = "Assets/Resources/Localization/";

        // Code settings
        public bool RegenerateLocationKeysClass;
    }
}
