using UnityEngine;

namespace Assets.Code.Utils
{
    public static class GameObjectExtensions
    {
        /// <summary>
        /// Puts the object and all objects under it on the layer, so one camera shows or hides
        /// them together.
        /// </summary>
        public static void SetLayerRecursively(this GameObject gameObject, int layer)
        {
            gameObject.layer = layer;
            foreach (Transform child in gameObject.transform)
            {
                child.gameObject.SetLayerRecursively(layer);
            }
        }
    }
}
