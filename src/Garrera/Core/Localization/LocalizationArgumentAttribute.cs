/*
 * Property attribute with no members; it adds no behavior by itself and acts only as a marker.
 */
namespace Garrera.Core.Localization
{
    using UnityEngine;

    public class LocalizationArgumentAttribute : PropertyAttribute
    {
    }
}
