using UnityEngine;

namespace Grand.Extensions
{
    public static class GameObjectExtensions
    {
        /// <summary>
        /// Puts go (and, when recursive, everything under it) on the layer, except objects whose
        /// layer is in ignoreMask.
        /// </summary>
        public static void SetLayerIndexRecursively(this GameObject go, int layer, bool recursive, int ignoreMask)
        {
            if ((ignoreMask & (1 << go.layer)) == 0)
            {
                go.layer = layer;
            }

            if (recursive)
            {
                foreach (Transform child in go.transform)
                {
                    child.gameObject.SetLayerIndexRecursively(layer, true, ignoreMask);
                }
            }
        }
    }
}
