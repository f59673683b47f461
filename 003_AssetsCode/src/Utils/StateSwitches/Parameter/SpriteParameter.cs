/*
 * Swaps a SpriteQuadContent's sprite when a transition ends. The snapshot copies the sprite the
 * content holds now.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class SpriteParameter : NonLerpableParameter<SpriteQuadContent, Sprite> {
        public SpriteParameter(SpriteQuadContent target, Sprite param) : base(target, param) { }

        public override void EndApply() {
            target.Sprite = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new SpriteParameter(target, target.Sprite);
        }
    }
}
