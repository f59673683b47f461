/*
 * Shows the player's duel lures as a rotating row of cards. Setup stores the list and the starting
 * lure, and card i then shows the lure i places after the start, wrapping around. A click asks,
 * through lureSelected, for the lure after the current one. The owner then calls
 * AnimateLureChanged, which records the new offset and triggers the switch animation. Clicks are
 * ignored during that animation, with a single lure, or while BlockInput is on, and the animator's
 * entry into one of the end states clears the animation flag.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Duel
{
	public class DuelMainscreenLuresElement : MonoBehaviour
	{
		private static readonly int CARD_SWITCH_TRIGGER = Animator.StringToHash("switchCard");

		private static readonly int THREE_CARD_PARAMETER = Animator.StringToHash("three_cards");

		private static readonly List<int> END_ANIMATION_STATE_HASHES = new List<int>
		{
			Animator.StringToHash("entryState"),
			Animator.StringToHash("afterFirst"),
			Animator.StringToHash("afterSecond")
		};

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private LureCardInjector[] lureCards;

		[SerializeField]
		private ContestCardsChangerStateSwitch countSwitch;

		private List<LureModel> model;

		public event Action<LureModel> lureSelected;

		/// <summary>
		/// Index in the list of the lure shown on the first card.
		/// </summary>
		private int initialLurePosition = -1;

		/// <summary>
		/// How many places the current lure is ahead of initialLurePosition, wrapped by
		/// AnimateLureChanged into the range 0 to Count-1.
		/// </summary>
		private int position;

		private bool isDuringAnimation;

		private bool blockInput;

		public void AnimateLureChanged(LureModel lureModel)
		{
			// Example: with 3 lures starting at index 2, changing to index 0 gives 0 - 2 = -2,
			// which wraps to 1.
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
			LureCardInjector[] array = lureCards;
			foreach (LureCardInjector lureCardInjector in array)
			{
				lureCardInjector.Component.onCardClickedEvent += OnClicked;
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
				// Example: with 3 lures and initialLurePosition 1, cards 0, 1 and 2 show lures 1,
				// 2 and 0. This needs at least model.Count cards.
				int index = (i + initialLurePosition) % model.Count;
				lureCards[i].Component.Setup(model[index]);
			}
			// Counts other than 1 to 3 leave the count switch unchanged.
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
			if (!isDuringAnimation && model.Count != 1 && !blockInput && this.lureSelected != null)
			{
				// Picks the lure one place after the current one. Example: position 1, initial 2
				// and 3 lures give (1 + 2 + 1) % 3 = 1.
				int index = (position + initialLurePosition + 1) % model.Count;
				this.lureSelected(model[index]);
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
