using System.Linq;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    /// <summary>
    /// The lure a clan member asks the clan for: the player's lures of a rarity the player's league
    /// lets be asked for, by fishery. The lure chosen is the result.
    /// </summary>
    public class SelectcardToRequestWindowState : AdvancedWindowState<SelectcardToRequestWindowState, SelectcardToRequestWindow, SelectcardToRequestWindow.Model>
    {
        protected override SelectcardToRequestWindow.Model ConvertStateModelToWindowModel()
        {
            var league = Game.PlayerManager.Player.Profile.League;
            return new SelectcardToRequestWindow.Model
            {
                allLures = Game.PlayerManager.Player.Backpack.Lures.Where(l => l.IsActive && league.CanRequestLure(l.Rarity))
                    .GroupBy(l => l.Fishery).ToDictionary(g => g.Key, g => g.ToList()),
                league = league
            };
        }

        protected override void CreateDispatcher()
        {
            base.CreateDispatcher();
            window.lureSelected = SetResult;
        }
    }
}
