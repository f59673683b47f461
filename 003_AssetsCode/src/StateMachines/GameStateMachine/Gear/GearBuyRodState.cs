/*
 * Window state that lets the player buy the rod offered in a booster popup. It shows the rod named
 * in the booster parameters together with its shop item, and after a successful purchase it shows
 * and claims the reward before going back to the previous state.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Enums;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Gear;
using Assets.Code.Managers;
using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine.Gear
{
    public class GearBuyRodState : AdvancedWindowState<GearBuyRodState, GearBuyRodWindow, BoosterPopupModel, GearBuyRodWindow.Model>
    {
        protected override GearBuyRodWindow.Model ConvertStateModelToWindowModel(BoosterPopupModel stateModel)
        {
            return new GearBuyRodWindow.Model
            {
                Rod = GetRod(),
                ShopItem = stateModel.ShopItem
            };
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            // Subscribed on resume and removed on pause, so the handler is attached only while the
            // state is active and never twice.
            window.buyClicked += OnBuyClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.buyClicked -= OnBuyClicked;
        }

        private void OnBuyClicked()
        {
            // A purchase is tried only for a present booster shop item with a specified rod;
            // otherwise the click is ignored, and a failed purchase also does nothing.
            if (stateModel.ShopItem != null &&
                stateModel.ShopItem.ShopItemType == ShopItemType.BOOSTER &&
                GetRod() != null)
            {
                this.Game.ShopManager.Buy(stateModel.ShopItem, OnBuySuccess, DoNothing);
            }
        }

        private void OnBuySuccess(ClaimableRewardModel reward)
        {
            this.Game.RewardManager.ShowAndClaim(reward, () => { GoBackToPreviousState(); });
        }

        private RodModel GetRod()
        {
            return stateModel.BoosterParams.SpecifiedRodCard;
        }
    }
}
