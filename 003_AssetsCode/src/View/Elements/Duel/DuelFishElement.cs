/*
 * Shows one lure card a player can pick for a duel, with an optional perk preview and a marker for
 * lures in a championship. Card clicks are relayed through clicked until BlockClick removes the
 * handler. AnimateSelected starts the animator's selection animation, and animationFinished is
 * raised when the animator enters the closing state.
 */
using System;
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Equipement;
using Assets.Code.View.Windows;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements.Duel
{
	public class DuelFishElement : SetupableElement<DuelChooseFishWindow.SingleElementModel>
	{
		private static readonly int CARD_SELECTED_PARAMETER = Animator.StringToHash("cardSelected");

		private static readonly int CLOSED_ANIMATION_STATE = Animator.StringToHash("chooseFishCardElementFinish");

		public Action<DuelFishElement> clicked;

		public Action animationFinished;

		[SerializeField]
		private LureCardInjector cardInjector;

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private ExtendedGearPerksPreviewElementInjector perks;

		[SerializeField]
		private GameObject inChampionshipObject;

		private OnStateEnterEventAnimatorBehaviour onAnimationExit;

		/// <summary>
		/// Removes the handler added in Start, so later clicks are not relayed.
		/// </summary>
		public void BlockClick()
		{
			cardInjector.Component.onCardClickedEvent -= OnCardClicked;
		}

		public void SetupPerk(BasePerkModel perk)
		{
			perks.Component.Setup(perk);
		}

		private void Start()
		{
			cardInjector.Component.onCardClickedEvent += OnCardClicked;
		}

		private void OnCardClicked(LureCardElement obj)
		{
			if (clicked != null)
			{
				clicked(this);
			}
		}

		protected override void OnModelChanged()
		{
			cardInjector.Component.Setup(model.Lure);
			// With a null perk, the perk preview keeps whatever was set before.
			if (model.Perk != null)
			{
				perks.Component.Setup(model.Perk);
			}
			inChampionshipObject.SetActive(model.InChampionship);
		}

		public void AnimateSelected()
		{
			// Hooks the animator's state-enter behaviour before setting the parameter, so the
			// entry into the finish state is observed.
			onAnimationExit = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
			onAnimationExit.onStateEnterEvent += OnAnimationEnter;
			animator.SetBool(CARD_SELECTED_PARAMETER, true);
		}

		private void OnAnimationEnter(int stateHash)
		{
			// Entries into other states are ignored.
			if (stateHash == CLOSED_ANIMATION_STATE)
			{
				if (animationFinished != null)
				{
					animationFinished();
				}
			}
		}
	}
}
