using UnityEngine;

namespace Assets.Code.Gui
{
    /// <summary>
    /// Puts a copy of the loaded prefab under this object, in place of the previous one.
    /// </summary>
    public class AssetBundleGameObject : AssetBundleObject<GameObject>
    {
        public GameObject Object { get; private set; }

        protected override void Setup(GameObject prefab)
        {
            if (Object != null)
            {
                Destroy(Object);
            }
            Object = Instantiate(prefab, transform);
        }
    }
}
