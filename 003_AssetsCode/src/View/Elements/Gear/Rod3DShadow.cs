/*
 * Owns a copied render texture and a material that draws it as _MainTex. Setup builds both from
 * the sources once and returns early afterwards, so a reused instance keeps its copies.
 */
using UnityEngine;

namespace Assets.Code.View.Elements.Gear
{
    public class Rod3DShadow
    {
        public RenderTexture Texture { get; private set; }
        public Material Material { get; private set; }

        public void Setup(RenderTexture srcTexture, Material srcMaterial)
        {
            if ((Material != null) && (Texture != null))
            {
                return;
            }

            Texture = new RenderTexture(srcTexture);
            Material = new Material(srcMaterial);
            Material.SetTexture("_MainTex", Texture);
        }
    }
}
