/*
 * Popup state that shows a list of short-event ranking rewards, with all of its behavior inherited
 * from the window state.
 */
using System.Collections.Generic;
using Assets.Code.Model.Events.ShortEvents;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class EventsRankRewardPopupState : WindowState<EventsRankRewardPopupState, EventsRankRewardPopup, List<ShortEventRankingRewardModel>>
	{
	}
}
