/*
 * A selectable lure card in the choose-fish window. It fills the card, an optional perk preview
 * and the championship marker from its model, and reports clicks through clicked. AnimateSelected
 * hooks the animator's state-enter behaviour and sets the selection flag, and animationFinished is
 * raised once the finishing state is entered.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Assets.Code.View.Windows;
using UnityEngine;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements
{
	public class ContestFishElement : SetupableElement<ContestChooseFishWindow.SingleElementModel>
	{
		private static readonly int CARD_SELECTED_PARAMETER = Animator.StringToHash("cardSelected");
		private static readonly int CLOSED_ANIMATION_STATE = Animator.StringToHash("chooseFishCardElementFinish");

		[SerializeField]
		private LureCardInjector cardInjector;

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private ExtendedGearPerksPreviewElementInjector perks;

		[SerializeField]
		private GameObject inChampionshipObject;

		private OnStateEnterEventAnimatorBehaviour onAnimationExit;

		public System.Action<ContestFishElement> clicked;
		public System.Action animationFinished;

		public ContestFishElement()
		{
		}

		public void BlockClick()
		{
			// This only undoes the subscription made in Start; if it runs before Start, Start
			// still adds the handler afterwards.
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

			// With no perk in the model, the perk preview keeps whatever it showed before.
			if (model.Perk != null)
			{
				perks.Component.Setup(model.Perk);
			}

			inChampionshipObject.SetActive(model.InChampionship);
		}

		public void AnimateSelected()
		{
			onAnimationExit = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
			onAnimationExit.onStateEnterEvent += OnAnimationEnter;
			animator.SetBool(CARD_SELECTED_PARAMETER, true);
		}

		private void OnAnimationEnter(int stateHash)
		{
			// Any other state entered during the animation is ignored.
			if (stateHash == CLOSED_ANIMATION_STATE && animationFinished != null)
			{
				animationFinished();
			}
		}
	}
}
