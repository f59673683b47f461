/*
 * Prepares and runs the booster purchase popup. Before the window is shown, the state model is
 * wrapped with the list of rods the booster can hold. The buy button buys only a buyable shop item
 * of a booster type. A successful purchase shows and claims the reward, and the state then returns
 * to the previous one.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;
using System.Linq;


namespace Assets.Code.StateMachines.GameStateMachine
{
	public class BoosterPopupState : AdvancedWindowState<BoosterPopupState, BoosterPopup, BoosterPopupModel, BoosterPopup.Model>
	{
		protected override BoosterPopup.Model ConvertStateModelToWindowModel(BoosterPopupModel stateModel)
		{
			// Takes the fisheries for the player's level whose extended gear has its rods fully
			// unlocked, maps each to its gear id and joins the rods of every id. For example, with
			// gears A and B the list holds A's rods, then B's. Duplicates are kept.
			var possibleRods = Game.FisheryManager.GetFisheriesForLevel(Game.PlayerManager.Player.Profile.Level)
				.Where(delegate(FisheryModel fishery)
				{
					return fishery.ExtendedGearModel.RodsFullyUnlocked;
				})
				.Select(delegate(FisheryModel fishery)
				{
					return fishery.ExtendedGearModel.Id;
				})
				.SelectMany((LiveContent.GetAllRodsForExtendedGear)).ToList();
			return new BoosterPopup.Model
			{
				BoosterModel = stateModel,
				PossibleRods = possibleRods
			};
		}
        
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.buyClicked += OnBuyButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.buyClicked -= OnBuyButtonClicked;
        }

        private void OnBuyButtonClicked()
        {
            // Clicks are ignored when ShopItem is null, not buyable, or not BOOSTER or
            // PREMIUM_BOOSTER.
            if (stateModel.ShopItem != null && stateModel.ShopItem.IsBuyable)
            {
                if(stateModel.ShopItem.ShopItemType == ShopItemType.BOOSTER || stateModel.ShopItem.ShopItemType == ShopItemType.PREMIUM_BOOSTER)
                    Game.ShopManager.Buy(stateModel.ShopItem, OnBuySuccess, DoNothing);
            }
        }

        private void OnBuySuccess(ClaimableRewardModel reward)
        {
            // Going back is delayed by 0.05 seconds through Timer, and the delay starts only after
            // the claim callback fires.
            Game.RewardManager.ShowAndClaim(reward, () => Timer.AddTask(GoBackToPreviousState, 0.05f));
        }
	}
}
