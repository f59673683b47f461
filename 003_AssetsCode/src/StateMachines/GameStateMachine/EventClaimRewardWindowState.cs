/*
 * Shows a list of rewards and lets the player claim them one at a time, returning to the previous
 * state once every reward is claimed. The count comes from the model at setup and drops on each
 * click. After each subclass claim finishes, the state either closes or tells the window to carry
 * on. Clicks are handled only while the state is resumed.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.View.Elements.Mainscreen.Events;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public abstract class EventClaimRewardWindowState<TWindowType, TRewardModel, TElement, TElementInjector> : WindowState<EventClaimRewardWindowState<TWindowType, TRewardModel, TElement, TElementInjector>, TWindowType, List<TRewardModel>>
		where TWindowType : EventClaimRewardWindow<TRewardModel, TElement, TElementInjector>
		where TElement : EventClaimRewardElement<TRewardModel>, ISetupable<TRewardModel>
		where TElementInjector : TemplatedInjector<TElement>
	{
		private int rewardsToClaim;

		/// <summary>
		/// Subclasses must call onFinish when the claim completes, since that callback decides
		/// between closing and continuing.
		/// </summary>
		protected abstract void ClaimReward(TRewardModel model, Action onFinish);
		protected override void OnWindowSetup()
		{
			base.OnWindowSetup();
			rewardsToClaim = stateModel.Count;
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.rewardClicked += OnRewardClicked;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.rewardClicked -= OnRewardClicked;
		}

		private void OnRewardClicked(TRewardModel model)
		{
			// The count drops before the claim starts, so the callback sees it updated: with three
			// rewards, the third click reaches zero and its callback closes the state.
			rewardsToClaim--;
			ClaimReward(model, OnAllBoostersOpen);
		}

		private void OnAllBoostersOpen()
		{
			if(rewardsToClaim <= 0)
				GoBackToPreviousState();
			else
				window.AllBoostersOpen();
		}

		/// <summary>
		/// Empty overrides swallow both back inputs.
		/// </summary>
		protected override void OnBackButtonClicked()
		{
		}

		public override void OnNativeBackButtonClicked()
		{
		}
	}


}
