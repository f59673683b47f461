/*
 * Window state for the championship promotion window, with a ChampionshipPromotionMessageModel as
 * its model and nothing added.
 */
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChampionshipPromotionWindowState : WindowState<ChampionshipPromotionWindowState, ChampionshipPromotionWindow, ChampionshipPromotionMessageModel>
    {
    }
}
