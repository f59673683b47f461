/*
 * Sprite quad content that also drives a particle system renderer and gives the particles the
 * sprite's texture.
 */
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Gui.AssetBundleObjects
{
    public class AssetBundleSpriteQuadContentWithParticleSystem : AssetBundleSpriteQuadContent
    {
        [SerializeField] private ParticleSystemRenderer particleSystemRenderer;

        /// <summary>
        /// Toggles the renderer's whole GameObject, so anything else on that object switches with
        /// it.
        /// </summary>
        public void SetParticlesActive(bool active)
        {
            particleSystemRenderer.gameObject.SetActive(active);
        }

        protected override void Setup(Sprite sprite)
        {
            base.Setup(sprite);
            // A material copy with the sprite's texture as main texture is made only when the
            // texture differs, so repeated setups with the same sprite create no new Material.
            if (particleSystemRenderer.material.mainTexture != sprite.texture)
            {
                particleSystemRenderer.material = new Material(particleSystemRenderer.material)
                {
                    mainTexture = sprite.texture,
                };
            }
        }
    }
}
