/*
 * Announces an unlocked fishery and its reward boosters, with each booster looked up in the
 * backpack by id. Choosing the fishery switches to it and downloads its assets. Both completion
 * callbacks lead to the close handler, which shows and claims the reward before going back.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using System.Linq;

namespace Assets.Code.StateMachines.GameStateMachine
{
  public class FisheryUnlockedState :
    AdvancedWindowState<FisheryUnlockedState, FisheryUnlockedWindow,
      FisheryUnlockedMessage, FisheryUnlockedWindow.Model>
  {
    private int boostersOpened;

    protected override FisheryUnlockedWindow.Model ConvertStateModelToWindowModel(FisheryUnlockedMessage stateModel)
    {
      return new FisheryUnlockedWindow.Model
      {
        UnlockedFishery = Game.FisheryManager.GetFishery(stateModel.FisheryId),
        RewardBoosters = stateModel.Reward.Boosters.Select(b => Game.PlayerManager.Player.Backpack.GetBooster(b.BoosterInfo.Booster.Id)).ToList()
      };
    }

    protected override void OnResumeState()
    {
      base.OnResumeState();

      window.goToNextFishery += OnChooseFishery;
    }

    protected override void OnPauseState()
    {
      base.OnPauseState();

      window.goToNextFishery -= OnChooseFishery;
    }

    private void OnChooseFishery()
    {
      // Both callbacks passed here close the state, so the reward is claimed whichever one runs.
      Game.FisheryManager.ChangeFisheryAndDownloadAssets(stateModel.FisheryId, () => OnCloseButtonClicked(), () => OnCloseButtonClicked());
    }

    protected override void OnCloseButtonClicked()
    {
      Game.RewardManager.ShowAndClaim(stateModel.Reward, GoBackToPreviousState);
    }
  }
}
