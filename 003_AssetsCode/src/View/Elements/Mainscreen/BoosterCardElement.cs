/*
 * Drives one booster-pack card from covered through face-up to hidden, using animator triggers and
 * the states the animator reports back. OnModelChanged picks the lure, rod or plain-reward layout,
 * in that order of precedence. FaceUp fires a trigger and sound by content and rarity. When the
 * animator enters its "faceUp" or "hidden" state, OnAnimatorStateEvent advances Status and raises
 * cardFacedUp or cardHidden. Owners subscribe to these events and call ResetEvents to drop every
 * subscriber.
 */
using Assets.Code.Controllers.Animators;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Gear;
using Dallato;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
	[RequireComponent(typeof(Animator))]
	public class BoosterCardElement : SetupableElement<ClaimableRewardItemModel>
	{
		public enum TutorialType
		{
			LURE = 0,
			HC = 1,
			SC = 2,
			BUFF = 3,
			OTHER = 4
		}

		/// <summary>
		/// The lifecycle runs COVERED (Idle), FACING_UP (FaceUp), FACE_UP (animator reached
		/// faceUp), HIDING (Hide or DraftHide), then HIDDEN (animator reached hidden).
		/// </summary>
		public enum CardStatus
		{
			COVERED = 0,
			FACING_UP = 1,
			FACE_UP = 2,
			HIDING = 3,
			HIDDEN = 4
		}

		/// <summary>
		/// Each hash is computed once. The trigger and integer names must match parameters in the
		/// card's animator controller, or the calls have no effect.
		/// </summary>
		private static readonly int FACE_UP_LEGENDARY_TRIGGER_HASH = Animator.StringToHash("legendaryCard");

		private static readonly int FACE_UP_MYTHICAL_TRIGGER_HASH = Animator.StringToHash("mythicalCard");

		private static readonly int FACE_UP_EPIC_TRIGGER_HASH = Animator.StringToHash("epicCard");

		private static readonly int FACE_UP_RARE_TRIGGER_HASH = Animator.StringToHash("rareCard");

		private static readonly int FACE_UP_COMMON_TRIGGER_HASH = Animator.StringToHash("commonCard");

		private static readonly int HIDE_TRIGGER_HASH = Animator.StringToHash("hide");

		private static readonly int DRAFT_HIDE_TRIGGER_HASH = Animator.StringToHash("hideDraftCard");

		private static readonly int IDLE_TRIGGER_HASH = Animator.StringToHash("cardFaceDown");

		private static readonly int SET_ROD_LEVEL_HASH = Animator.StringToHash("gearLevel");

		private static readonly int FACE_UP_ROD_TRIGGER_HASH = Animator.StringToHash("rodCard");

		/// <summary>
		/// These are state-name hashes, compared against the int that onStateEnterEvent passes on
		/// state entry.
		/// </summary>
		private static readonly int ANIMATION_HIDDEN_STATE_NAME_HASH = Animator.StringToHash("hidden");

		private static readonly int ANIMATION_FACE_UP_STATE_NAME_HASH = Animator.StringToHash("faceUp");

		[SerializeField]
		private LureCardInjector lureCardInjector;

		[SerializeField]
		private RodInfoElementInjector rodCardInjector;

		[SerializeField]
		private ExtraRodProperties rodProperties;

		[SerializeField]
		private ButtonInjector cardButtonInjector;

		[SerializeField]
		private BoosterElementCardStateSwitch cardStateSwitch;

		[SerializeField]
		private PackElement packElement;

		[SerializeField]
		private GameObject gainedAmountRing;

		[SerializeField]
		private RewardAmountTextContent gainedAmount;

		[SerializeField]
		private FixedWidget glowEffectColor;

		private Animator animator;

		private CardStatus status;

		/// <summary>
		/// Actions queued here run once, on the next entry into the hidden state, and are then
		/// cleared.
		/// </summary>
		private List<Action> afterHide = new List<Action>();

		public CardStatus Status => status;

		public event Action<BoosterCardElement> cardHidden;

		public event Action<BoosterCardElement> cardClicked;

		public event Action<BoosterCardElement> informToShowNext;

		public event Action<BoosterCardElement> cardFacedUp;

		public event Action<BoosterCardElement> onNewCardBagde;

		protected override void OnModelChanged()
		{
			// The lure card is forced active for every model, including rod and reward cards.
			lureCardInjector.Component.ForceActive();
			LureModel lure = model.Lure;
			RodModel rod = model.Rod;
			if (lure != null)
			{
				cardStateSwitch.Switch(BoosterElementCardStateSwitch.State.LURE_CARD);
				lureCardInjector.Component.Setup(lure);
			}
			else if (rod != null)
			{
				cardStateSwitch.Switch(BoosterElementCardStateSwitch.State.ROD_CARD);
				rodCardInjector.Component.Setup(rod);
				rodProperties.Setup(rod);
				// The extra rod properties stay hidden until the animator reaches faceUp, where
				// they are shown and animated.
				rodProperties.IsVisible = false;
			}
			else
			{
				cardStateSwitch.Switch(BoosterElementCardStateSwitch.State.REWARD);
				packElement.Setup(model);
			}
		}

		public void ForceAmount(int amount, bool animate, bool fixAmount)
		{
			lureCardInjector.Component.ForceAmount(amount, animate, fixAmount);
		}

		public void SetGainedAmount(int amount)
		{
			gainedAmountRing.gameObject.SetActive(value: true);
			gainedAmount.SetAmount(amount);
		}

		public void HideGainedAmount()
		{
			gainedAmountRing.gameObject.SetActive(value: false);
		}

		public void FaceUp()
		{
			if (model == null)
			{
				Debug.LogError("model not set");
				return;
			}
			// Status stays FACING_UP until the animator reports the faceUp state. A rarity not
			// listed below sets no trigger at all.
			status = CardStatus.FACING_UP;
			if (model.Lure != null)
			{
				glowEffectColor.Color = Utils.Static.GetLureRarityColor(model.Lure.Rarity);
				switch (model.Lure.Rarity)
				{
				case LureRarity.COMMON:
					animator.SetTrigger(FACE_UP_COMMON_TRIGGER_HASH);
					Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_COMMON);
					break;
				case LureRarity.RARE:
					animator.SetTrigger(FACE_UP_RARE_TRIGGER_HASH);
					Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_RARE);
					break;
				case LureRarity.EPIC:
					animator.SetTrigger(FACE_UP_EPIC_TRIGGER_HASH);
					Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_EPIC);
					break;
				case LureRarity.MYTHICAL:
					animator.SetTrigger(FACE_UP_MYTHICAL_TRIGGER_HASH);
					Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_MYTHICAL);
					break;
				case LureRarity.LEGENDARY:
					animator.SetTrigger(FACE_UP_LEGENDARY_TRIGGER_HASH);
					Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_LEGENDARY);
					break;
				// SPECIAL reuses the legendary animation but plays its own sound.
				case LureRarity.SPECIAL:
					animator.SetTrigger(FACE_UP_LEGENDARY_TRIGGER_HASH);
					Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_SPECIAL);
					break;
				}
			}
			else if (model.Rod != null)
			{
				glowEffectColor.Color = Utils.Static.GetRodLevelColor(model.Rod.Level);
				// The rod level goes to the animator before the trigger fires, so the rod
				// transition can read it.
				animator.SetInteger(SET_ROD_LEVEL_HASH, model.Rod.Level);
				animator.SetTrigger(FACE_UP_ROD_TRIGGER_HASH);
				Sound.PlaySoundEffect(SoundName.GAIN_HC);
			}
			else
			{
				glowEffectColor.Color = Utils.Static.GetLureRarityColor(LureRarity.COMMON);
				animator.SetTrigger(FACE_UP_COMMON_TRIGGER_HASH);
				// HC is checked before SC, and a reward that is neither plays no sound.
				if (model.IsHC)
				{
					Sound.PlaySoundEffect(SoundName.GAIN_HC);
				}
				else if (model.IsSC)
				{
					Sound.PlaySoundEffect(SoundName.GAIN_SC);
				}
			}
		}

		/// <summary>
		/// Hide and DraftHide differ only in the trigger they fire. Both wait for the animator's
		/// hidden state to reach HIDDEN.
		/// </summary>
		public void Hide()
		{
			HideGainedAmount();
			animator.SetTrigger(HIDE_TRIGGER_HASH);
			status = CardStatus.HIDING;
		}

		public void DraftHide()
		{
			HideGainedAmount();
			animator.SetTrigger(DRAFT_HIDE_TRIGGER_HASH);
			status = CardStatus.HIDING;
		}

		public void Idle()
		{
			animator.SetTrigger(IDLE_TRIGGER_HASH);
			status = CardStatus.COVERED;
		}

		private void InformShowNextCard()
		{
			this.informToShowNext?.Invoke(this);
		}

		private void Awake()
		{
			// The animator is cached here, and Unity runs Awake before OnEnable, so it is ready
			// when OnEnable subscribes.
			animator = GetComponent<Animator>();
			ButtonInjector buttonInjector = cardButtonInjector;
			buttonInjector.clicked = buttonInjector.clicked + new Action(OnCardClicked);
			LureCardElement lureCardElement = lureCardInjector.Component;
			// The lure's own click argument is ignored, so a click on the lure card and on the
			// card button raise the same cardClicked event.
			lureCardElement.clicked = lureCardElement.clicked + new Action<LureInfoElement>(delegate
			{
				OnCardClicked();
			});
		}

		protected override void OnEnable()
		{
			base.OnEnable();
			// Any earlier subscription is removed first, so each enable leaves a single one.
			animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent -= OnAnimatorStateEvent;
			animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += OnAnimatorStateEvent;
		}

		private void OnCardClicked()
		{
			this.cardClicked?.Invoke(this);
		}

		private void OnAnimatorStateEvent(int stateNameHash)
		{
			if (stateNameHash == ANIMATION_FACE_UP_STATE_NAME_HASH)
			{
				if (IsRodCard())
				{
					// A rod card reports facing up only after its properties finish their show
					// animation. Other cards report it at once.
					rodProperties.IsVisible = true;
					rodProperties.AnimateShow(CardFacedUp);
				}
				else
				{
					CardFacedUp();
				}
			}
			else if (stateNameHash == ANIMATION_HIDDEN_STATE_NAME_HASH)
			{
				// Status is set to HIDDEN before listeners run, so a cardHidden handler already
				// sees HIDDEN.
				status = CardStatus.HIDDEN;
				this.cardHidden?.Invoke(this);
				afterHide.ForEach(delegate(Action a)
				{
					a();
				});
				afterHide.Clear();
			}
		}

		private void CardFacedUp()
		{
			status = CardStatus.FACE_UP;
			this.cardFacedUp?.Invoke(this);
		}

		private bool IsRodCard()
		{
			return model.Rod != null;
		}

		protected override void OnDestroy()
		{
			base.OnDestroy();
			ResetEvents();
		}

		/// <summary>
		/// Clears every subscriber of all five events, so callers can drop listeners before the
		/// card is reused. OnDestroy calls it too.
		/// </summary>
		public void ResetEvents()
		{
			this.cardHidden = null;
			this.cardClicked = null;
			this.informToShowNext = null;
			this.cardFacedUp = null;
			this.onNewCardBagde = null;
		}

		private void DelayedStatusChange(CardStatus status)
		{
			StartCoroutine(DelayStatusChange(status));
		}

		/// <summary>
		/// Yields null once per frame, then applies the status. With the default of 1 the change
		/// lands on the next frame. The parameter shadows the field, so the field needs "this.".
		/// </summary>
		private IEnumerator DelayStatusChange(CardStatus status, int framesNumber = 1)
		{
			for (int i = 0; i < framesNumber; i++)
			{
				yield return null;
			}
			this.status = status;
		}

		private void OnNewCardBagde()
		{
			this.onNewCardBagde?.Invoke(this);
		}
	}
}
