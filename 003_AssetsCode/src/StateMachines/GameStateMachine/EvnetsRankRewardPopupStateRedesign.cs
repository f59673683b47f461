/*
 * Window state that opens EvnetsRankRewardPopupRedesign for a list of ranking reward models,
 * adding nothing to WindowState's base behavior.
 */
using System.Collections.Generic;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class EvnetsRankRewardPopupStateRedesign : WindowState<EvnetsRankRewardPopupStateRedesign, Assets.Code.View.Windows.EvnetsRankRewardPopupRedesign, List<ShortEventRankingRewardModel>>
    {
    }
}
