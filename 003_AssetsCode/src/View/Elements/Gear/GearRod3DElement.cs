/*
 * Loads a rod's 3D model from an asset bundle, resets its transform and puts it on the UI 3D
 * layer. When a shadow pool, a shadow camera and a shadow plane are all present, it borrows a
 * pooled shadow whose texture the camera renders into and the plane displays. SetShadowPool must
 * be called before a model is set for a shadow to be borrowed. The shadow is kept across model
 * changes until Release returns it to the pool.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Gear
{
	public class GearRod3DElement : SetupableElement<RodModel>
	{
		[SerializeField] private AssetBundleGameObject rodAssetBundle;
		[SerializeField] private ResizeGameObject resizer;

		[Header("Can be null")]
		[SerializeField] private Camera shadowCamera;
		[SerializeField] private MeshRenderer shadowPlane;


		private Rod3DShadowPool shadowPool;
		private Rod3DShadow shadow;


		public void SetShadowPool(Rod3DShadowPool shadowPool) => this.shadowPool = shadowPool;

        public void Release()
        {
            if (shadow != null)
            {
                shadowPool.Release(shadow);
                shadow = null;
            }
        }

        protected override void OnModelChanged()
		{
            base.OnModelChanged();

			// Until OnRodLoaded borrows a shadow, the plane stays hidden and has no shadow
			// material.
			if (shadow == null && ShadowsSupported())
            {
                shadowPlane.gameObject.SetActive(false);
            }

            rodAssetBundle.Setup(model.CurrentLevel.ShortAssetModel, OnRodLoaded, null);
        }

        private void OnRodLoaded()
        {
            rodAssetBundle.Object.SetLayerRecursively(Enums.Layers.UI_3D);
            // The loaded object is reparented and its local transform reset before the resizer
            // revalidates, so sizing starts from identity values.
            rodAssetBundle.Object.transform.SetParent(rodAssetBundle.transform);

            Transform transform = rodAssetBundle.Object.transform;
            transform.localPosition = Vector3.zero;
            transform.localEulerAngles = Vector3.zero;
            transform.localScale = Vector3.one;
            resizer.Revalidate();

            if (shadow == null && ShadowsSupported())
            {
                shadow = shadowPool.Get();
                shadowCamera.targetTexture = shadow.Texture;
                shadowPlane.material = shadow.Material;
                shadowPlane.gameObject.SetActive(true);
            }
        }

        private bool ShadowsSupported()
        {
            return (shadowPool != null) && (shadowCamera != null) && (shadowPlane != null);
        }
    }
}
