/*
 * Drives one card in a reward reveal. The model decides whether a lure card or a generic pack
 * reward is shown. FaceUp, Hide, DraftHide and Idle fire Animator triggers and set the status
 * right away. The state-enter behaviour on the Animator later reports the "faceUp" or "hidden"
 * state, which settles the status and raises cardFacedUp or cardHidden. Callbacks queued through
 * WaitForHideIfHidden while the card is hiding run once the hidden state is reached. Clicks from
 * the button and from the lure card both end up as cardClicked.
 */
using System;
using Assets.Code.Controllers.Animators;
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using UnityEngine;
using System.Collections.Generic;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui;
using Assets.Code.View.Elements.Mainscreen;

namespace Assets.Code.View.Elements {

    /// <summary>
    /// Guarantees the Animator that Awake caches with GetComponent, which every trigger call relies
    /// on.
    /// </summary>
    [RequireComponent(typeof (Animator))]
    public class BoosterLureCardElement : SetupableElement<ClaimableRewardItemModel> {

        /// <summary>
        /// Idle sets COVERED, FaceUp sets FACING_UP, and Hide or DraftHide set HIDING, all at once.
        /// FACE_UP and HIDDEN are set only in OnAnimatorStateEvent, when the animator reports the
        /// matching state.
        /// </summary>
        public enum CardStatus {
            COVERED,
            FACING_UP,
            FACE_UP,
            HIDING,
            HIDDEN
        };

        public enum TutorialType {
            LURE,
            HC,
            SC,
            BUFF,
            OTHER
        };

        /// <summary>
        /// Raised after status becomes HIDDEN and before the queued afterHide callbacks run.
        /// </summary>
        public event Action<BoosterLureCardElement> cardHidden;
        public event Action<BoosterLureCardElement> cardClicked;
        public event Action<BoosterLureCardElement> informToShowNext;
        public event Action<BoosterLureCardElement> cardFacedUp;
        public event Action<BoosterLureCardElement> onNewCardBagde;

        /// <summary>
        /// Trigger hashes; each string must match a trigger parameter name in the animator
        /// controller.
        /// </summary>
        static readonly int FACE_UP_SPECIAL_TRIGGER_HASH = Animator.StringToHash("specialCard");
        static readonly int FACE_UP_LEGENDARY_TRIGGER_HASH = Animator.StringToHash("legendaryCard");
        static readonly int FACE_UP_MYTHICAL_TRIGGER_HASH = Animator.StringToHash("mythicalCard");
        static readonly int FACE_UP_EPIC_TRIGGER_HASH = Animator.StringToHash("epicCard");
        static readonly int FACE_UP_RARE_TRIGGER_HASH = Animator.StringToHash("rareCard");
        static readonly int FACE_UP_COMMON_TRIGGER_HASH = Animator.StringToHash("commonCard");
        static readonly int HIDE_TRIGGER_HASH = Animator.StringToHash("hide");
        static readonly int DRAFT_HIDE_TRIGGER_HASH = Animator.StringToHash("hideDraftCard");
        static readonly int IDLE_TRIGGER_HASH = Animator.StringToHash("cardFaceDown");
        /// <summary>
        /// State-name hashes, compared with the hash passed by the state-enter event rather than
        /// used as triggers.
        /// </summary>
        static readonly int ANIMATION_HIDDEN_STATE_NAME_HASH = Animator.StringToHash("hidden");
        static readonly int ANIMATION_FACE_UP_STATE_NAME_HASH = Animator.StringToHash("faceUp");

        [SerializeField] private LureCardInjector lureCardInjector;
        [SerializeField] private ButtonInjector cardButtonInjector;
        [SerializeField] private LureCardRewardStateSwitch rewardStateSwitch;
        [SerializeField] private PackElement packElement;
        [SerializeField] private GameObject gainedAmountRing;
        [SerializeField] private RewardAmountTextContent gainedAmount;
        private Animator animator;
        private CardStatus status;
        /// <summary>
        /// Callbacks waiting for the current hide to finish. OnAnimatorStateEvent runs and clears
        /// them when the hidden state is entered.
        /// </summary>
        private List<Action> afterHide = new List<Action>();

        /// <summary>
        /// The lure card injector is forced active on every model change. A
        /// ClaimableRewardItemModel&lt;LureModel&gt; shows the lure card set up with its Item; any
        /// other model switches to REWARD and is handed whole to packElement.
        /// </summary>
        protected override void OnModelChanged() {
            lureCardInjector.Component.ForceActive();
            if (model is ClaimableRewardItemModel<LureModel>) {
                rewardStateSwitch.Switch(LureCardRewardStateSwitch.State.LURE_CARD);
                lureCardInjector.Component.Setup(((ClaimableRewardItemModel<LureModel>) model).Item);
            } else {
                rewardStateSwitch.Switch(LureCardRewardStateSwitch.State.REWARD);
                packElement.Setup(model);
            }
        }

        public void ForceAmount(int amount, bool animate, bool fixAmount) {
            lureCardInjector.Component.ForceAmount(amount, animate, fixAmount);
        }

        /// <summary>
        /// Shows the ring with the amount. Hide and DraftHide turn it off again through
        /// HideGainedAmount.
        /// </summary>
        public void SetGainedAmount(int amount) {
            gainedAmountRing.gameObject.SetActive(true);
            gainedAmount.SetAmount(amount);
        }

        public void HideGainedAmount() {
            gainedAmountRing.gameObject.SetActive(false);
        }

        /// <summary>
        /// With no model this logs an error and returns, and the status stays unchanged. A non-lure
        /// reward uses the common trigger; IsHC is checked before IsSC, and a reward with neither
        /// plays no sound. A lure picks its trigger and sound by rarity, with LEGENDARY and SPECIAL
        /// both using the legendary trigger and the mythical sound. A rarity outside these cases
        /// fires no trigger, but the status is still FACING_UP.
        /// </summary>
        public void FaceUp() {
            if (model == null) {
                Debug.LogError("model not set");
                return;
            }

            // Stays FACING_UP until the animator reports the faceUp state.
            status = CardStatus.FACING_UP;

            if (model.Lure == null) {
                animator.SetTrigger(FACE_UP_COMMON_TRIGGER_HASH);
                if (model.IsHC) Sound.PlaySoundEffect(SoundName.GAIN_HC);
                else if (model.IsSC) Sound.PlaySoundEffect(SoundName.GAIN_SC);
            } else {
                switch (model.Lure.Rarity) {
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
                        Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_MYTHICAL);
                        break;
                     case LureRarity.SPECIAL:
                        animator.SetTrigger(FACE_UP_LEGENDARY_TRIGGER_HASH);
                        Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_MYTHICAL);
                        break;
                }
            }
        }

        /// <summary>
        /// The status stays HIDING until the animator reports the hidden state; meanwhile
        /// WaitForHideIfHidden queues callbacks.
        /// </summary>
        public void Hide() {
            HideGainedAmount();
            animator.SetTrigger(HIDE_TRIGGER_HASH);
            status = CardStatus.HIDING;
        }

        /// <summary>
        /// Same as Hide, but with the draft hide trigger.
        /// </summary>
        public void DraftHide() {
            HideGainedAmount();
            animator.SetTrigger(DRAFT_HIDE_TRIGGER_HASH);
            status = CardStatus.HIDING;
        }

        /// <summary>
        /// Unlike FaceUp and Hide, COVERED is set at once with no animator confirmation.
        /// </summary>
        public void Idle() {
            animator.SetTrigger(IDLE_TRIGGER_HASH);
            status = CardStatus.COVERED;
        }

        /// <summary>
        /// A null callback is ignored. While HIDING the callback is queued; in any other status,
        /// HIDDEN included, it runs synchronously before this method returns.
        /// </summary>
        public void WaitForHideIfHidden(Action onHidden) {

            if (onHidden == null) {
                return;
            }

            if (Status == CardStatus.HIDING) {
                afterHide.Add(onHidden);

            } else {
                onHidden();
            }
        }

        private void InformShowNextCard() {
            if (informToShowNext != null) {
                informToShowNext(this);
            }
        }

        #region handlers

        public CardStatus Status {
            get {
                return status;
            }
        }

        /// <summary>
        /// Caches the animator and routes both click sources to the same handler.
        /// </summary>
        private void Awake() {
            animator = GetComponent<Animator>();
            cardButtonInjector.clicked += OnCardClicked;
            lureCardInjector.Component.onCardClickedEvent += OnCardClicked;
        }

        protected override void OnEnable() {
            base.OnEnable();
            // Removing before adding keeps one subscription when the object is disabled and
            // enabled again.
            animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent -= OnAnimatorStateEvent;
            animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += OnAnimatorStateEvent;
        }

        /// <summary>
        /// Adapts the lure card's click signature, which carries a LureCardElement, to the shared
        /// handler.
        /// </summary>
        private void OnCardClicked(LureCardElement card) {
            OnCardClicked();
        }

        private void OnCardClicked() {
            if (cardClicked != null) {
                cardClicked(this);
            }
        }

        /// <summary>
        /// Only the faceUp and hidden state hashes have an effect; all other states are ignored.
        /// </summary>
        private void OnAnimatorStateEvent(int stateNameHash) {

            if (stateNameHash == ANIMATION_FACE_UP_STATE_NAME_HASH) {
                status = CardStatus.FACE_UP;
                if (cardFacedUp != null) {
                    cardFacedUp(this);
                }

            } else if (stateNameHash == ANIMATION_HIDDEN_STATE_NAME_HASH) {
                // The status is set before callbacks run, so a callback that calls
                // WaitForHideIfHidden sees HIDDEN and runs at once instead of being queued.
                status = CardStatus.HIDDEN;

                if (cardHidden != null) {
                    cardHidden(this);
                }

                afterHide.ForEach(a => {
                    a();
                });
                // Cleared after running, so each queued callback runs once per hide.
                afterHide.Clear();
            }
        }

        private void OnDestroy() {
            ResetEvents();
        }

        /// <summary>
        /// Drops every subscriber of all five events at once. OnDestroy calls it, and it is public
        /// so an owner can detach listeners before reusing the card.
        /// </summary>
        public void ResetEvents() {
            cardHidden = null;
            cardClicked = null;
            informToShowNext = null;
            cardFacedUp = null;
            onNewCardBagde = null;
        }

        // Specific
        private void DelayedStatusChange(CardStatus status) {
            StartCoroutine(DelayStatusChange(status));
        }

        /// <summary>
        /// Each yield return null waits one frame, so the default of 1 applies the status on the
        /// next frame; with 0 it is applied on the first step of the coroutine.
        /// </summary>
        private System.Collections.IEnumerator DelayStatusChange(CardStatus status, int framesNumber = 1) {
            for (int i = 0; i < framesNumber; ++i) {
                yield return null;
            }
            this.status = status;
        }

        #endregion

        private void OnNewCardBagde() {
            if (onNewCardBagde != null) {
                onNewCardBagde(this);
            }
        }
    }
}
