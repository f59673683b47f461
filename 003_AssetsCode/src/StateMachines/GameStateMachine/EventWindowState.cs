/*
 * Base state for event windows. It adds two handlers to the base dispatcher: a duel match start
 * pushes the opponent search state, and the window's shortcut clicks go to the event manager.
 */
using Assets.Code.Model.Events;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public abstract class EventWindowState<TWindowType, TEventModel, TIntervalModel, TGoalModel> : WindowState
		<EventWindowState<TWindowType, TEventModel, TIntervalModel, TGoalModel>, TWindowType, TEventModel>
		where TEventModel: EventModel<TIntervalModel, TGoalModel>
		where TIntervalModel: EventIntervalModel<TGoalModel>
		where TGoalModel: EventGoalModel
		where TWindowType: EventWindow<TEventModel, TIntervalModel, TGoalModel>
	{
		
		protected override void CreateDispatcher()
		{
			// The base registration runs first, and these handlers are added to it.
			base.CreateDispatcher();
			Dispatcher.RegisterEvent(Game.DuelsManager.matchStarted, () =>
			{
				Game.GameStateMachine.AddState<SearchForOpponentState>();
			},100);
			Dispatcher.RegisterEvent(window.shortcutClicked, Game.EventManager.OpenShortcut, 100);
		}
	}
}
