/*
 * Marker attribute with no members, placed on LocalizationComponent.Key; it carries no data of its
 * own.
 */
namespace Garrera.Core.Localization
{
    using UnityEngine;

    public class LocalizationKeyAttribute : PropertyAttribute
    {
    }
}
