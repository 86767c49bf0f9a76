/*
 * Maps the device language reported by Unity to the LocalizationCode that Localization.Provider
 * loads first.
 */
namespace Garrera.Core.Localization
{
    using UnityEngine;

    public static class LocalizationUtil
    {
        /// <summary>
        /// Evaluated on every access, with no caching here.
        /// </summary>
        public static LocalizationCode SystemLocalizationCode
        {
            get
            {
                // Each listed SystemLanguage maps to a short lowercase code. For example, Spanish
                // gives es, which Load turns into the resource "Localization/es".
                switch( Application.systemLanguage )
                {
                    case SystemLanguage.Afrikaans:
                        return LocalizationCode.af;
                    case SystemLanguage.Arabic:
                        return LocalizationCode.ar;
                    case SystemLanguage.Czech:
                        return LocalizationCode.cs;
                    case SystemLanguage.Danish:
                        return LocalizationCode.da;
                    case SystemLanguage.German:
                        return LocalizationCode.de;
                    case SystemLanguage.Greek:
                        return LocalizationCode.el;
                    case SystemLanguage.English:
                        return LocalizationCode.en;
                    case SystemLanguage.Spanish:
                        return LocalizationCode.es;
                    case SystemLanguage.Finnish:
                        return LocalizationCode.fi;
                    case SystemLanguage.French:
                        return LocalizationCode.fr;
                    case SystemLanguage.Hebrew:
                        return LocalizationCode.he;
                    // Unity's combined SerboCroatian value is mapped to the hr code.
                    case SystemLanguage.SerboCroatian:
                        return LocalizationCode.hr;
                    case SystemLanguage.Hungarian:
                        return LocalizationCode.hu;
                    case SystemLanguage.Indonesian:
                        return LocalizationCode.id;
                    case SystemLanguage.Italian:
                        return LocalizationCode.it;
                    case SystemLanguage.Japanese:
                        return LocalizationCode.ja;
                    case SystemLanguage.Korean:
                        return LocalizationCode.ko;
                    case SystemLanguage.Dutch:
                        return LocalizationCode.nl;
                    case SystemLanguage.Norwegian:
                        return LocalizationCode.no;
                    case SystemLanguage.Polish:
                        return LocalizationCode.pl;
                    // Unity reports one Portuguese value, so a single pt asset serves it.
                    case SystemLanguage.Portuguese:
                        return LocalizationCode.pt;
                    case SystemLanguage.Romanian:
                        return LocalizationCode.ro;
                    case SystemLanguage.Russian:
                        return LocalizationCode.ru;
                    case SystemLanguage.Slovak:
                        return LocalizationCode.sk;
                    case SystemLanguage.Swedish:
                        return LocalizationCode.sv;
                    case SystemLanguage.Thai:
                        return LocalizationCode.th;
                    case SystemLanguage.Turkish:
                        return LocalizationCode.tr;
                    case SystemLanguage.Vietnamese:
                        return LocalizationCode.vi;
                    // The two Chinese variants are kept apart, Traditional as zh and Simplified as
                    // zh_CN, so each can have its own asset.
                    case SystemLanguage.ChineseTraditional:
                        return LocalizationCode.zh;
                    case SystemLanguage.ChineseSimplified:
                        return LocalizationCode.zh_CN;

                    // Any language not listed, including SystemLanguage.Unknown, falls back to en.
                    // A listed code whose asset is missing also ends in English, through the
                    // fallback in LoadLanguage.
                    default:
                        return LocalizationCode.en;
                }
            }
        }
    }
}
