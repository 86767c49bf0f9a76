using UnityEngine;

namespace TransformExtensions
{
    public static class TransformExtension
    {
        /// <summary>
        /// Moves t under parent and then sets its local position and scale there.
        /// </summary>
        public static void SetParent(this Transform t, Transform parent, Vector3 localPosition, Vector3 localScale)
        {
            t.SetParent(parent, false);
            t.localPosition = localPosition;
            t.localScale = localScale;
        }

        /// <summary>
        /// Puts t and all its children on the layer.
        /// </summary>
        public static void SetLayer(this Transform t, int layer)
        {
            t.gameObject.layer = layer;
            foreach (Transform child in t)
            {
                child.SetLayer(layer);
            }
        }
    }
}
