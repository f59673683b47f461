using System.Collections.Generic;
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    public static class ObjectPickerExtender
    {
        /// <summary>
        /// Wraps each nonnull game object in a new ObjectPicker and adds it.
        /// </summary>
        /// <param name="collection"> The collection. </param>
        /// <param name="gameObjects"> The game objects to add. </param>
        public static void AddRange(this ICollection<ObjectPicker> collection, IEnumerable<GameObject> gameObjects)
        {
            // Null entries are skipped and duplicates are each added. gameObjects itself must not
            // be null, or the foreach throws.
            foreach (var gameObject in gameObjects)
            {
                if (gameObject != null)
                {
                    collection.Add(new ObjectPicker(gameObject));
                }
            }
        }
    }
}
