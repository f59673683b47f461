/*
 * Shows a reward icon inside a pack element and fills its count and asset from whichever model the
 * element has. It registers NotifyTap as the icon's tap handler and pushes the icon along z while
 * a tooltip is open. Awake records the icon's starting local position so the tooltip-hidden
 * callback can restore it exactly. Every member tolerates an unassigned rewardIcon.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Dallato;
using Dallato.Input.Events;
using Assets.Code.View.Elements;
using Assets.Code.View.StateSwitches;

using UnityEngine;

namespace Assets.Code.Gui
{
    public class IconPackElement : PackElement
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent rewardIcon;

        /// <summary>
        /// Captured once in Awake. Both tooltip callbacks work from this value rather than the
        /// current position, so repeated show and hide cycles never make the icon drift.
        /// </summary>
        private Vector3 initRewardIconPosition;

        protected override void Awake()
        {
            base.Awake();
            if(rewardIcon != null)
            {
                Util.GetGestureHandlers(rewardIcon.gameObject).tap.Add(NotifyTap);

                initRewardIconPosition = rewardIcon.transform.localPosition;
            }
        }

        protected override void Setup()
        {
            base.Setup();
            SetupIcon();
        }

        private void SetupIcon()
        {
            if(rewardIcon != null)
            {
                // packElementModel takes priority. When it is null, packElementContentModel must
                // be set, because its Amount.Max and Pack are read without checks.
                if(packElementModel != null)
                {
                    rewardIcon.Context.StandardParameters.Count = packElementModel.Amount;
                    rewardIcon.AssetBundleEntryModel = packElementModel.LargeIcon;
                }
                else
                {
                    // Shows the upper bound of the content amount, cast to int.
                    rewardIcon.Context.StandardParameters.Count = (int)packElementContentModel.Amount.Max;
                    rewardIcon.AssetBundleEntryModel = packElementContentModel.Pack.PackIcon;
                }
            }
        }

        protected override void OnTooltipShown(TooltipElement tooltip)
        {
            base.OnTooltipShown(tooltip);

            if(rewardIcon != null)
            {
                // The offset is absolute, not added to the current position, so showing a second
                // tooltip leaves the icon at the same depth of initial z minus 350.
                rewardIcon.transform.localPosition = initRewardIconPosition + new Vector3(0, 0, -350);
            }
        }

        protected override void OnTooltipHidden(TooltipElement tooltip)
        {
            base.OnTooltipHidden(tooltip);

            if(rewardIcon != null)
            {
                rewardIcon.transform.localPosition = initRewardIconPosition;
            }
        }
    }
}
