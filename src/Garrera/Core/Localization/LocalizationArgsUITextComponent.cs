/*
 * Fills the required Text component with the translation of Key, formatted with the arguments
 * array.
 */
namespace Garrera.Core.Localization
{
    using UnityEngine.UI;

    [UnityEngine.RequireComponent( typeof( Text ) )]
    public class LocalizationArgsUITextComponent : LocalizationComponent
    {
        public object[] arguments;

        protected override void UpdateText()
        {
            GetComponent<Text>().text = Translate( arguments );
        }
    }
}
