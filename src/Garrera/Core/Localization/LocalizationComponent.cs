/*
 * Base for components that show the translation of Key: subclasses write the text in UpdateText,
 * which runs on enable and again on start.
 */
namespace Garrera.Core.Localization
{
    using UnityEngine;

    public abstract class LocalizationComponent : MonoBehaviour
    {
        [LocalizationKey]
        public string Key = string.Empty;

        private static Localization localization;

        protected abstract void UpdateText();

        /// <summary>
        /// All instances share one static reference; Awake fills it before OnEnable and Start call
        /// UpdateText.
        /// </summary>
        private void Awake()
        {
            localization = Localization.Provider;
        }

        private void Start()
        {
            UpdateText();
        }

        private void OnEnable()
        {
            UpdateText();
        }

        protected string Translate()
        {
            return localization.Get( Key );
        }

        protected string Translate( object[] arguments )
        {
            return localization.Get( Key, arguments );
        }
    }
}
