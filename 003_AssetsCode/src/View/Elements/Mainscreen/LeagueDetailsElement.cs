/*
 * Renders one league row: the league icon, current-league frame, fishery requirement lock, minimum
 * points, win reward amount and booster slots. Boosters are kept only if specified for leagues and
 * paired with their parameters for this league. They are then sorted by lure card count and handed
 * to the slots in that order.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements.Mainscreen
{
  public class LeagueDetailsElement : SetupableElement<RankInfoEntryModel>
  {
    [SerializeField]
    private TextContent scRewardAmount;
    [SerializeField]
    private LeagueIconElement leagueIcon;
    [SerializeField]
    private CurrentLeagueFrameStateSwitch currentLeagueStateSwitch;
    [SerializeField]
    private LeagueRequirementLockStateSwitch fisheryRequirementLockStateSwitch;
    [SerializeField]
    private LockitTextContent requiredFisheryNameText;
    [SerializeField]
    private LeagueDetailsBoosterElement[] boosterElements;
    [SerializeField]
    private TextContent minPointsText;
    
    protected override void OnModelChanged()
    {
      leagueIcon.Setup(model.League);
      currentLeagueStateSwitch.Switch(model.IsCurrentLeague ? CurrentLeagueFrameStateSwitch.State.CURRENT : CurrentLeagueFrameStateSwitch.State.NORMAL);
      requiredFisheryNameText.Text = model.Fishery.TranslationId;
      // Not unlocked gives LOCK; unlocked and matching the current fishery by Id gives CURRENT;
      // otherwise UNLOCK.
      if (!model.Fishery.IsUnlocked)
      {
        fisheryRequirementLockStateSwitch.Switch(LeagueRequirementLockStateSwitch.State.LOCK);
      }
      else if (model.CurrentFishery.Id == model.Fishery.Id)
      {
        fisheryRequirementLockStateSwitch.Switch(LeagueRequirementLockStateSwitch.State.CURRENT);
      }
      else
      {
        fisheryRequirementLockStateSwitch.Switch(LeagueRequirementLockStateSwitch.State.UNLOCK);
      }
      minPointsText.Text = Assets.Code.Utils.Lockit.Values.GetBiggerAmountText((int)model.League.PointsRange.Min);
      // Uses the minimum amount of the first resource element of the current win pack, so the pack
      // needs at least one element.
      scRewardAmount.Text = Assets.Code.Utils.Lockit.Values.GetMultiplyText(model.League.WinReward.CurrentPack.ResourcePackElementModels[0].Amount.Min);

      SetupBoosters();
    }
    
    private void SetupBoosters()
    {
      List<Pair<TimedBoosterContentModel, BoosterParamsContentModel>> availableBoosterParams = new List<Pair<TimedBoosterContentModel, BoosterParamsContentModel>>();
      foreach (TimedBoosterContentModel booster in model.Boosters)
      {
        if (booster.SpecifiedForLeagues)
        {
          availableBoosterParams.Add(new Pair<TimedBoosterContentModel, BoosterParamsContentModel>(booster, booster.GetParamsForLeague(model.League.Id)));
        }
      }
      // Ascending by lure card count; amounts 5, 2, 3 fill the slots as 2, 3, 5.
      availableBoosterParams.Sort((Pair<TimedBoosterContentModel, BoosterParamsContentModel> b1, Pair<TimedBoosterContentModel, BoosterParamsContentModel> b2) => b1.nd.LureCardsAmount.CompareTo(b2.nd.LureCardsAmount));
      // Boosters beyond the number of slots are not shown, and slots beyond the booster count are
      // not touched.
      for (int i = 0; i < availableBoosterParams.Count && i < boosterElements.Length; i++)
      {
        boosterElements[i].Setup(availableBoosterParams[i].st, availableBoosterParams[i].nd);
      }
    }
  }
}
