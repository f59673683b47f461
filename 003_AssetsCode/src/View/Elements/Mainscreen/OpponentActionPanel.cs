/*
 * Replays an opponent's duel fishing actions one at a time from the duel model's queue. A model
 * event starts TryChangeState unless a result is already on screen. Each shown action schedules
 * TryChangeState again after its display time, which pops the next action. An empty queue ends the
 * chain and restores the fishing status. Reset and OnDestroy cancel the pending timer task.
 */
using System.Collections.Generic;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	public class OpponentActionPanel : SetupableElement<DuelModel>
	{
		[SerializeField] private ContestOpponentFishingStatusStateSwitch fishingDoneStateSwitch;
		[SerializeField] private ElementVisibilityStateSwitch fishPanelStateSwitch;
		[SerializeField] private DuelFishThumbailElementInjector fish;
		[SerializeField] private PerkInRealTimePanelInjector[] bonuses;

		/// <summary>
		/// Added to each display time taken from the settings.
		/// </summary>
		private const float ANIMATION_TIME = 0.2f;
		
		private int timerTaskId;
		private bool isDuringShowResult = false;

		/// <summary>
		/// Cancels the pending replay step and snaps the status back to BASIC without a transition
		/// before clearing the model.
		/// </summary>
		public void Reset()
		{
			Timer.RemoveTask(timerTaskId);
			isDuringShowResult = false;
			fishingDoneStateSwitch.SwitchImmediately(ContestOpponentFishingStatusStateSwitch.State.BASIC);
			fishPanelStateSwitch.Visible = false;
			Setup(null);
		}

		/// <summary>
		/// Intentionally empty: the display is driven only by the queued opponent actions.
		/// </summary>
		protected override void OnModelChanged()
		{
		    
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			Timer.RemoveTask(timerTaskId);
		}

		protected override void OnAttach(DuelModel model)
		{
			base.OnAttach(model);
			model.OpponentAction.opponetFishingAction += OnOpponentFishingAction;
		}

		protected override void OnDetach(DuelModel model)
		{
			base.OnDetach(model);
			model.OpponentAction.opponetFishingAction -= OnOpponentFishingAction;
		}

		private void OnOpponentFishingAction()
		{
			// While a result is on screen, new actions wait in the queue. The scheduled timer step
			// picks them up.
			if(!isDuringShowResult)
			{
				TryChangeState();
			}
		}

		private void TryChangeState()
		{
			// Removes any pending step first, so a direct call cannot leave two replay chains
			// running.
			Timer.RemoveTask(timerTaskId);
			OpponentFishingAction action = model.OpponentAction.PopOpponentFishingAction();
			if(action == null)
			{
				isDuringShowResult = false;
				fishPanelStateSwitch.Visible = false;
				// Queue exhausted: shows FISHING if the opponent is still fishing, and BASIC
				// otherwise.
				fishingDoneStateSwitch.Switch(model.OpponentAction.IsOpponentFishing ? ContestOpponentFishingStatusStateSwitch.State.FISHING : ContestOpponentFishingStatusStateSwitch.State.BASIC);
				if(model.AB_ShowBonus.Value)
				{
					bonuses.ForEach(b => b.Component.Hide());
				}
				return;
			}
			else
			{
				isDuringShowResult = true;
				if(action.Success)
				{
					fishingDoneStateSwitch.Switch(ContestOpponentFishingStatusStateSwitch.State.FISHING_END);
					fishPanelStateSwitch.Visible = true;
					fish.Component.Setup(action);
					// Example: an OpponentFishShowTime of 3 schedules the next step after 3.2.
					timerTaskId = Timer.AddTask(TryChangeState, model.Settings.OpponentFishShowTime + ANIMATION_TIME);
					if(model.AB_ShowBonus.Value)
					{
						SetupBonuses(action.Bonuses);
					}
				}
				else
				{
					fishingDoneStateSwitch.Switch(ContestOpponentFishingStatusStateSwitch.State.FISHINH_FAIL);
					fishPanelStateSwitch.Visible = false;
					timerTaskId = Timer.AddTask(TryChangeState, model.Settings.OpponentShowFishingFailTime + ANIMATION_TIME);
				}
			}
		}

		/// <summary>
		/// Pairs models with panels by index. With 2 models and 4 panels, two panels are set up and
		/// two are hidden. Models beyond the panel count are ignored.
		/// </summary>
		private void SetupBonuses(List<OpponentFishingAction.BonusModel> models)
		{
			for(int i=0; i < bonuses.Length; i++)
			{
				if(i < models.Count)
				{
					bonuses[i].Component.Setup(models[i]);
				}
				else
				{
					bonuses[i].Component.Hide();
				}
			}
		}
	}
}
