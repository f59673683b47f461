/*
 * Animates one anchor's relative value on an AnchoredWidget: BeginApply records the current value,
 * LerpApply writes an unclamped blend toward param, and EndApply writes param exactly, with
 * Revalidate called after every write.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class AnchoredWidgetAnchorRelativeParameter : LerpableParameter<AnchoredWidget, float> {
        [SerializeField]
        private AnchorType anchorType;

        public AnchoredWidgetAnchorRelativeParameter(AnchoredWidget target, AnchorType anchorType, float param) : base(target, param) {
            this.anchorType = anchorType;
        }

        public override void BeginApply() {
            startParam = target.GetRelative(anchorType);
        }

        /// <summary>
        /// BeginApply must run first, because startParam is only set there; the blend is unclamped,
        /// so going from 0 toward 2 at ratio 1.5 gives 3.
        /// </summary>
        public override void LerpApply(float ratio) {
            target.SetRelative(anchorType, Mathf.LerpUnclamped(startParam, param, ratio));
            target.Revalidate();
        }

        public override void EndApply() {
            target.SetRelative(anchorType, param);
            target.Revalidate();
        }

        public override InStateParameter GetBaseCurrentValueCopy() {
            return new AnchoredWidgetAnchorRelativeParameter(target, anchorType, target.GetRelative(anchorType));
        }
    }
}
