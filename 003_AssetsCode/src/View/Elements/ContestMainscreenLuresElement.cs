/*
 * Shows the contest's lures as one to three cards and lets the player tap to ask for the next lure
 * in the cycle, animating the cards when the chosen lure changes. Setup stores the list and
 * rotates it so the first card shows the initial lure. AnimateLureChanged records how far the
 * selection has moved from that lure and fires the switch trigger. Taps are ignored in three
 * cases: while that animation runs (until the animator enters one of the listed end states), when
 * there is only one lure, and while BlockInput is on.
 */
using System.Collections.Generic;
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
	public class ContestMainscreenLuresElement : MonoBehaviour
	{

		private static readonly int CARD_SWITCH_TRIGGER = Animator.StringToHash("switchCard");
		private static readonly int THREE_CARD_PARAMETER = Animator.StringToHash("three_cards");

		private static readonly List<int> END_ANIMATION_STATE_HASHES = new List<int>
			{
				Animator.StringToHash("entryState"),
				Animator.StringToHash("afterFirst"),
				Animator.StringToHash("afterSecond"),
			};
		[SerializeField]
		private Animator animator;

		[SerializeField]
		private LureCardInjector[] lureCards;

		[SerializeField]
		private ContestCardsChangerStateSwitch countSwitch;

		private List<LureModel> model;
		private int position;
		private bool isDuringAnimation;
		private bool blockInput;

		private int initialLurePosition = -1;

		public event System.Action<LureModel> lureSelected;

		public void AnimateLureChanged(LureModel lureModel)
		{
			// This is the offset from the initial lure, wrapped into 0..Count-1. Example: with 3
			// lures, initial 1 and the new lure at 0, -1 becomes 2.
			position = model.IndexOf(lureModel) - initialLurePosition;

			if (position < 0)
			{
				position += model.Count;
			}
			animator.SetTrigger(CARD_SWITCH_TRIGGER);

			isDuringAnimation = true;
		}

		private void Awake()
		{
			foreach (LureCardInjector card in lureCards)
			{
				card.Component.onCardClickedEvent += OnClicked;
			}
		}

		private void OnEnable()
		{
			animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += OnStateExit;
		}

		private void OnStateExit(int stateHash)
		{
			if (END_ANIMATION_STATE_HASHES.Contains(stateHash))
			{
				isDuringAnimation = false;
			}
		}

		public void Setup(List<LureModel> lureModel, LureModel initialLureModel)
		{
			model = lureModel;
			SetupVisibleLures(initialLureModel);
		}

		private void SetupVisibleLures(LureModel initialLure)
		{
			position = 0;
			initialLurePosition = model.IndexOf(initialLure);
			OnModelChanged();
		}

		private void OnModelChanged()
		{
			for (int i = 0; i < model.Count; i++)
			{
				// Rotates the list so card 0 holds the initial lure; lureCards needs at least
				// model.Count entries.
				int modelIndex = (i + initialLurePosition) % model.Count;
				lureCards[i].Component.Setup(model[modelIndex]);
			}

			switch (model.Count)
			{
				case 1:
					countSwitch.Switch(ContestCardsChangerStateSwitch.State.ONE_CARD);
					break;
				case 2:
					countSwitch.Switch(ContestCardsChangerStateSwitch.State.TWO_CARDS);
					break;
				case 3:
					countSwitch.Switch(ContestCardsChangerStateSwitch.State.THREE_CARDS);
					break;
			}

			animator.SetBool(THREE_CARD_PARAMETER, model.Count == 3);
		}

		private void OnClicked(LureCardElement element)
		{
			if (isDuringAnimation || model.Count == 1 || blockInput)
			{
				return;
			}

			if (lureSelected != null)
			{
				// Picks the lure one after the one now shown. Example: position 0, initial 1 and 3
				// lures give index 2.
				int presentedLurePosition = (position + initialLurePosition + 1) % model.Count;
				lureSelected(model[presentedLurePosition]);
			}
		}

		private void OnAnimationFinished()
		{
		}

		public void BlockInput(bool block)
		{
			blockInput = block;
		}
	}
}
