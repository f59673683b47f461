/*
 * Shows the opened cards of several boosters one after another as stacked BoosterCardsState
 * screens. Each screen's closed event calls back into the cursor logic, which advances through
 * boosters and their cards. When every card has been shown, the state returns to the previous
 * state and then runs the finish callback.
 */
using Assets.Code.Model.Booster;
using Assets.Code.Model.Reward;
using System;
using System.Collections.Generic;

namespace Assets.Code.StateMachines.GameStateMachine {
	public class OpenMultipleBoosterState : GameState {
		/// <summary>
		/// Cursor over boostersToOpen and the Cards of the current booster; both are reset in
		/// Setup.
		/// </summary>
		private int lastClaimedBoosterIndex;
		private int lastClaimedPackIndex;
		private IList<BoosterElementModel> boostersToOpen;
		private Action onBoostersOpen;

		public OpenMultipleBoosterState() { }

		public void Setup(IList<BoosterElementModel> boostersToOpen, Action onFinish) {
			lastClaimedBoosterIndex = 0;
			lastClaimedPackIndex = 0;
			this.boostersToOpen = boostersToOpen;
			this.onBoostersOpen = onFinish;
			TryOpenNextBooster();
		}

		private void TryOpenNextBooster() {
			// Shows at most one card per call. Boosters with no cards are skipped by resetting the
			// card index and moving on. For two boosters with 2 and 0 cards, successive calls show
			// card 0, then card 1, then skip both, which ends the sequence.
			while (lastClaimedBoosterIndex < boostersToOpen.Count) {
				if (lastClaimedPackIndex >= boostersToOpen[lastClaimedBoosterIndex].Cards.Count) {
					lastClaimedPackIndex = 0;
					lastClaimedBoosterIndex++;
				} else {
					BoosterElementModel booster = boostersToOpen[lastClaimedBoosterIndex];
					ShowBooster(booster.Cards[lastClaimedPackIndex]);
					lastClaimedPackIndex++;
					break;
				}
			}
			// Also true at once for an empty list, so the state leaves immediately and still fires
			// the callback.
			if (lastClaimedBoosterIndex == boostersToOpen.Count) {
				GoBackToPreviousState();
				if (onBoostersOpen != null)
					onBoostersOpen();
			}
		}

		private void ShowBooster(OpenedBoosterModel model) {
			BoosterCardsState state = Game.GameStateMachine.AddState<BoosterCardsState>();

			state.Setup(model);
			// Closing this card screen re-enters TryOpenNextBooster, which chains the next card.
			state.closed += TryOpenNextBooster;
		}
	}
}
