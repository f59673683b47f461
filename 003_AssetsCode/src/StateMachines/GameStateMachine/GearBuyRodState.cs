/*
 * Drives the rod purchase popup. The window model takes its rod from the booster's
 * SpecifiedRodCard and its ShopItem from the state model. Buy clicks go to ShopManager, and a
 * successful purchase shows and claims the reward before returning to the previous state.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;

namespace Assets.Code.StateMachines.GameStateMachine {
    public class GearBuyRodState : AdvancedWindowState<GearBuyRodState, GearBuyRodWindow, BoosterPopupModel, GearBuyRodWindow.Model> {
        protected override GearBuyRodWindow.Model ConvertStateModelToWindowModel(BoosterPopupModel stateModel) {
            return new GearBuyRodWindow.Model {
                Rod = GetRod(),
                ShopItem = stateModel.ShopItem,
            };
        }

        /// <summary>
        /// The handler is attached on resume and detached on pause, so a paused state ignores
        /// clicks and repeated resumes do not stack handlers.
        /// </summary>
        protected override void OnResumeState() {
            base.OnResumeState();
            window.buyClicked += OnBuyClicked;
        }

        protected override void OnPauseState() {
            base.OnPauseState();
            window.buyClicked -= OnBuyClicked;
        }

        private void OnBuyClicked() {
            // A click is silently ignored unless the item is a BOOSTER and the booster names a rod
            // card.
            if (stateModel.ShopItem == null || stateModel.ShopItem.ShopItemType != ShopItemType.BOOSTER || GetRod() == null)
            {
                return;
            }

            Game.ShopManager.Buy(stateModel.ShopItem, OnBuySuccess, WindowState.DoNothing);
        }

        private void OnBuySuccess(ClaimableRewardModel reward) {
            // The state is left only from the reward callback, after ShowAndClaim calls it.
            Game.RewardManager.ShowAndClaim(reward, () => { GoBackToPreviousState(); });
        }

        private RodModel GetRod() {
            return stateModel.BoosterParams.SpecifiedRodCard;
        }
    }
}
