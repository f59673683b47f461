/*
 * Switches the widget that one anchor points at; a Widget cannot be blended, so only EndApply
 * writes the new target and then calls Revalidate.
 */
using Dallato;

namespace Assets.Code.Utils.StateSwitches.Parameter {
    [System.Serializable]
    public class AnchoredWidgetAnchorTargetParameter : NonLerpableParameter<AnchoredWidget, Widget> {
        [UnityEngine.SerializeField]
        private AnchorType anchorType;

        public AnchoredWidgetAnchorTargetParameter(AnchoredWidget target, AnchorType anchorType, Widget param) : base(target, param) {
            this.anchorType = anchorType;
        }

        public override void EndApply() {
            target.SetTarget(anchorType, param);
            target.Revalidate();
        }

        /// <summary>
        /// Captures the anchor's current target under the same anchorType, so applying this copy
        /// later sets that target back.
        /// </summary>
        public override InStateParameter GetBaseCurrentValueCopy() {
            return new AnchoredWidgetAnchorTargetParameter(target, anchorType, target.GetTarget(anchorType));
        }
    }
}
