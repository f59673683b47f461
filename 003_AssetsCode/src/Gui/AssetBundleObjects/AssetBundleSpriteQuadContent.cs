/*
 * Sprite holder filled from an asset bundle. It pushes the loaded Sprite into a serialized
 * SpriteQuadContent and exposes that sprite and its color.
 */
using UnityEngine;
using Dallato;

namespace Assets.Code.Gui.AssetBundleObjects
{
    public class AssetBundleSpriteQuadContent : AssetBundleObject<Sprite>
    {
        [SerializeField] private SpriteQuadContent spriteQuadContent;

        public virtual Sprite Object { get { return spriteQuadContent.Sprite; } }

        protected override void Setup(Sprite sprite)
        {
            spriteQuadContent.Sprite = sprite;
        }

        /// <summary>
        /// Reads and writes go straight to the quad content; nothing is cached here.
        /// </summary>
        public Color Color { get { return spriteQuadContent.Color; } set { spriteQuadContent.Color = value; } }
    }
}
