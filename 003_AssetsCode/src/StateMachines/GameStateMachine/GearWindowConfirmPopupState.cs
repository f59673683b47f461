/*
 * Runs the popup in which the player re-rolls one gear perk slot and then keeps or drops the
 * result. The window gets the slot plus 30 random perks to fill the lottery reels. On a shuffle,
 * the gear manager is handed the window's lottery start animation and a callback that finishes the
 * animation with the rolled perks. Confirm and cancel both report to the gear manager and then
 * return to the previous state.
 */
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Shortcuts.Fabric;
using Assets.Code.View.Windows;
using System.Collections.Generic;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class GearWindowConfirmPopupState :
        AdvancedWindowState<GearWindowConfirmPopup, GearPerkSlotModel, GearWindowConfirmPopup.Model>
    {
        /// <summary>
        /// Number of filler perks for the reels. With the lottery element's default of five perks
        /// per panel, this makes six groups.
        /// </summary>
        private static readonly int RANDOM_MODEL_COUNT = 30;

        public GearWindowConfirmPopupState()
        {

        }

        protected override GearWindowConfirmPopup.Model ConvertStateModelToWindowModel(GearPerkSlotModel stateModel)
        {
            return new GearWindowConfirmPopup.Model()
               {
                   SlotModel = stateModel,
                   OtherSlots = RandomPerks(stateModel),
               };
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.confirm += OnConfirm;
            window.cancel += OnCancel;
            window.shuffle += OnShuffle;
        }
        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.confirm -= OnConfirm;
            window.cancel -= OnCancel;
            window.shuffle -= OnShuffle;
        }

        /// <summary>
        /// The device back button does not close this popup, so it ends only through confirm or
        /// cancel. Each of those reports to the gear manager first.
        /// </summary>
        protected override bool CloseOnNativeBackButtonClicked
        {
            get
            {
                return false;
            }
        }

        #region Events

        private void OnConfirm(ShuffledPerkModel perkModel)
        {
            Game.GearManager.ConfirmPerk(perkModel);
            GoBackToPreviousState();
        }

        private void OnCancel()
        {
            // A cancel is reported to the gear manager as a null perk.
            Game.GearManager.ConfirmPerk(null);
            GoBackToPreviousState();
        }

        private void OnShuffle(GearShuffleContentModel model)
        {
            // stateModel is the slot the popup was set up with. window.StartLotteryAnimation is
            // handed on so the manager can start the reels, and OnPerkShuffle receives the rolled
            // perks.
            Game.GearManager.ShufflePerk(stateModel, model, window.StartLotteryAnimation ,OnPerkShuffle);
        }

        private void OnPerkShuffle(IList<ShuffledPerkModel> shuffledPerks)
        {
            window.FinishLotteryAnimation(shuffledPerks);
        }

        #endregion

        private List<BasePerkModel> RandomPerks(GearPerkSlotModel slotModel)
        {
            // Each filler perk is built for this slot from a perk drawn by the slot's upgrade
            // content.
            var output = new List<BasePerkModel>(RANDOM_MODEL_COUNT);

            // random other perks
            for (int i = 0; i < RANDOM_MODEL_COUNT; i++)
            {
                output.Add(BasePerkModel.Random(slotModel, slotModel.ContentItem.Upgrade.RandomPerk()));
            }

            return output;
        }
    }
}
