/*
 * Confirm popup for shuffling one perk slot. The window receives the slot and a list of random
 * perks. A shuffle request starts the lottery animation through the manager and finishes it with
 * the shuffled results. Confirm or cancel reports the choice to the manager before leaving.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
  public class
    ExtendedGearWindowConfirmPopupState : AdvancedWindowState<ExtendedGearWindowConfirmPopupState,
      ExtendedGearWindowConfirmPopup, ExtendedGearPerkSlotModel, ExtendedGearWindowConfirmPopup.Model>
  {
    private const int RANDOM_MODEL_COUNT = 30;

    protected override ExtendedGearWindowConfirmPopup.Model
      ConvertStateModelToWindowModel(ExtendedGearPerkSlotModel model)
    {
      return new ExtendedGearWindowConfirmPopup.Model
      {
        SlotModel = model,
        OtherSlots = RandomPerks(model)
      };
    }

    protected override void CreateDispatcher()
    {
      base.CreateDispatcher();
      Dispatcher.RegisterEvent<ShuffledPerkModel>(window.confirm, OnConfirm);
      Dispatcher.RegisterEvent(window.cancel, OnCancel);
      Dispatcher.RegisterEvent<ExtendedGearShuffleContentModel>(window.shuffle, OnShuffle);
    }

    /// <summary>
    /// Returning false keeps GameState's native back handler from leaving the popup.
    /// </summary>
    protected override bool CloseOnNativeBackButtonClicked
    {
      get { return false; }
    }

    private void OnConfirm(ShuffledPerkModel perkModel)
    {
      Game.ExtendedGearManager.OldConfirmPerk(perkModel);
      GoBackToPreviousState();
    }

    private void OnCancel()
    {
      // Cancel reports null as the confirmed perk, then leaves in the same way as confirm.
      Game.ExtendedGearManager.OldConfirmPerk(null);
      GoBackToPreviousState();
    }

    private void OnShuffle(ExtendedGearShuffleContentModel model)
    {
      Game.ExtendedGearManager.OldShufflePerk(stateModel, model, window.StartLotteryAnimation, OnPerkShuffle);
    }

    private void OnPerkShuffle(IList<ShuffledPerkModel> shuffledPerks)
    {
      window.FinishLotteryAnimation(shuffledPerks);
    }

    /// <summary>
    /// Fills RANDOM_MODEL_COUNT (30) entries, each built from a random perk of the slot item's
    /// upgrade. After filling, the entry at index 7 is set to null, so the window receives 29 perks
    /// and one null.
    /// </summary>
    private static List<BasePerkModel> RandomPerks(ExtendedGearPerkSlotModel slotModel)
    {
      var randomModels = new List<BasePerkModel>(RANDOM_MODEL_COUNT);
      for (var i = 0; i < RANDOM_MODEL_COUNT; ++i)
      {
        randomModels.Add(BasePerkModel.Random(slotModel.ContentItem.Upgrade.RandomPerk()));
      }

      randomModels[7] = null;
      return randomModels;
    }
  }
}
