/*
 * Writes the plain translation of Key into the required Text component, with no format arguments.
 */
namespace Garrera.Core.Localization
{
    using UnityEngine.UI;

    [UnityEngine.RequireComponent( typeof( Text ) )]
    public class LocalizationUITextComponent : LocalizationComponent
    {
        protected override void UpdateText()
        {
            GetComponent<Text>().text = Translate();
        }
    }
}
