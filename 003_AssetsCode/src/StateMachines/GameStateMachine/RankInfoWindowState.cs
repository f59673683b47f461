using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// All leagues with the fishery each requires, its win reward and its boosters, scrolled to the
    /// league that was tapped (a LeagueIconElement anywhere raises the window's leagueTaped).
    /// </summary>
    public class RankInfoWindowState : AdvancedWindowState<RankInfoWindowState, RankInfoWindow, LeagueContentModel, RankInfoWindow.Model>
    {
        protected override RankInfoWindow.Model ConvertStateModelToWindowModel(LeagueContentModel league)
        {
            var playerLeague = Game.PlayerManager.Player.Profile.League;
            var currentFishery = Game.FisheryManager.CurrentFisheryModel;
            return new RankInfoWindow.Model
            {
                Leagues = LiveContent.AllLeauges.Select(l => new RankInfoEntryModel(l, Game.FisheryManager.GetFishery(l.MinimalFishery.Id),
                    l == playerLeague, currentFishery, LiveContent.AllTimedBoosters)).ToList(),
                InitLeague = league
            };
        }
    }
}
