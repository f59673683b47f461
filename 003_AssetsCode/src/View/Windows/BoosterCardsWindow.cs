/*
 * Plays out the opening of a booster, one card or draft group at a time, from a queue of reward
 * items copied from the claimable model. Dealing starts when the booster element explodes, or
 * straight from Setup when there is no booster. After that, each card set's onShowNext deals the
 * next item, and once the queue is empty the following onCardsHidden raises allCardsShown. Card
 * sets alternate between two single-card slots and two draft groups, so a set that is hiding is
 * never the one being set up next. Taps are routed by card status: covered cards are revealed,
 * facing-up cards speed up global time, and face-up cards are dismissed or, in a draft, chosen and
 * saved to the model. Setup must run before any card event or tap, since it builds the card sets
 * and the queue.
 */
using Assets.Code.Model.Item;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Panels;
using Dallato;
using UnityEngine;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Mainscreen.GeneratorCheck;

namespace Assets.Code.View.Windows {

    public partial class BoosterCardsWindow : Window, ISetupable<ClaimableRewardPartModel> {
        public event Action allCardsShown;
        public event Action<LureModel> upgrade;
        public event Action<RodModel> rodClicked;
        public bool AtLeastOneDraft { get; private set; }
        private bool enableAllCardsShow = false;
        [SerializeField] private Button blendeButton;
        [SerializeField] private BoosterCardElementInjector firstLureCardInjector;
        [SerializeField] private BoosterCardElementInjector secondLureCardInjector;
        [SerializeField] private BoosterCardBackElementInjector[] cardsInBack;
        [SerializeField] private CardsInBackAnimatorController cardsInBackAnimator;
        [SerializeField] private RewardAmountTextContent remainingCardCount;
        [SerializeField] private ElementVisibilityStateSwitch remainintCardCountVisibility;
        [SerializeField] private BoosterWindowNewCardAnimationInjector newCardAnimatorInjector;
        [SerializeField] private FreeBoosterCardSlotElement boosterElement;
        [SerializeField] private ElementVisibilityStateSwitch boosterElementVisible;
        [SerializeField] private BoosterSummaryElement summary;
        [SerializeField] private ElementVisibilityStateSwitch questTitleStateSwitch;
        [SerializeField] private ButtonInjector skipButton;
        [SerializeField] private DraftCardsStateSwitch draftCardsStateSwitch;
        [SerializeField] private DraftCardsStateSwitch secondDraftCardsStateSwitch;
        [SerializeField] private BoosterCardElementInjector[] draftCards;
        [SerializeField] private BoosterCardElementInjector[] secondDraftCards;
        [SerializeField] private GameObject draftInfoText;
        [SerializeField] private ToggleStateSwitch draftUISwitch;
        [SerializeField] private GameObject tapToOpen;
        [SerializeField] private ToggleStateSwitch cardsRootScaler;
        /// <summary>
        /// Two-element arrays built in Setup; the Next methods below pick from them in alternation.
        /// </summary>
        private DraftActiveBoosterCards[] draftActiveBoosterCards;
        private SingleActiveBoosterCard[] singleActiveBoosterCard;
        private ActiveBoosterCards activeBoosterCards;
        private ActiveBoosterCards otherBoosterCards;
        private List<ClaimableRewardItemModel> items;
        private bool wasSummaryShown = false;
        public OrderedDelegate skip = new OrderedDelegate();
        private ClaimableRewardPartModel claimableModel;
        /// <summary>
        /// Draft id of the group currently on screen, used to guard and record the player's single
        /// choice for that draft.
        /// </summary>
        private int lastDraftId;
        /// <summary>
        /// Starting at 1 makes the first call return index 0: (1 + 1) % 2 = 0, then 1, then 0
        /// again.
        /// </summary>
        private int lastDraftCardsIdx = 1;
        private int lastSingleCardIdx = 1;

        private DraftActiveBoosterCards NextDraftActiveCards() {
            lastDraftCardsIdx = (lastDraftCardsIdx + 1) % 2;
            return draftActiveBoosterCards[lastDraftCardsIdx];
        }

        private SingleActiveBoosterCard NextSingleActiveCard() {
            lastSingleCardIdx = (lastSingleCardIdx + 1) % 2;
            return singleActiveBoosterCard[lastSingleCardIdx];
        }

        /// <summary>
        /// Copies AllItems into a new list so that dealing, which removes items from the queue,
        /// leaves the model's own list untouched.
        /// </summary>
        public void Setup(ClaimableRewardPartModel model) {
            claimableModel = model;
            items = new List<ClaimableRewardItemModel>(model.AllItems);
            if (model.BoosterInfo.Model != null) {
                boosterElement.Setup(model.BoosterInfo.Model);
                boosterElementVisible.Visible = true;
            }
            else {
                boosterElementVisible.Visible = false;
            }
            summary.Setup(model);
            cardsInBackAnimator.CardsInBack = cardsInBack;
            // Each draft set gets its own state switch and its own copy of the serialized card
            // array; each single set wraps one lure card injector.
            draftActiveBoosterCards = new DraftActiveBoosterCards[] { new DraftActiveBoosterCards(draftCardsStateSwitch, new List<BoosterCardElementInjector>(draftCards)), new DraftActiveBoosterCards(secondDraftCardsStateSwitch, new List<BoosterCardElementInjector>(secondDraftCards)) };
            singleActiveBoosterCard = new SingleActiveBoosterCard[] { new SingleActiveBoosterCard(new List<BoosterCardElementInjector>() { firstLureCardInjector }), new SingleActiveBoosterCard(new List<BoosterCardElementInjector>() { secondLureCardInjector }) };

            RegisterEvents(draftActiveBoosterCards[0]);
            RegisterEvents(draftActiveBoosterCards[1]);

            RegisterEvents(singleActiveBoosterCard[0]);
            RegisterEvents(singleActiveBoosterCard[1]);

            // All card objects start hidden; the card sets decide what to show once an item is
            // dealt to them.
            firstLureCardInjector.gameObject.SetActive(false);
            secondLureCardInjector.gameObject.SetActive(false);
            draftCards.ForEach(card => { card.gameObject.SetActive(false); });
            secondDraftCards.ForEach(card => { card.gameObject.SetActive(false); });

            AtLeastOneDraft = model.AllItems.Exists(item => item.IsDraftItem);

            // The root scaler is switched off whenever any draft item is present.
            cardsRootScaler.Switch(!AtLeastOneDraft);
            SetupSkipButton();

            // With no booster to explode, the first card is dealt at once through the same path
            // the explosion would take.
            if (model.BoosterInfo.Model == null) {
                OnBoosterExploded();
            }
        }

        private void SetupSkipButton() {
            // The skip button shows only while this window is active in the hierarchy and the
            // booster holds no draft item.
            skipButton.Component.gameObject.SetActive(skipButton.gameObject.activeInHierarchy && !AtLeastOneDraft);
        }

        private void CommonRegisterEvents(ActiveBoosterCards cards) {
            cards.onShowNext += OnShowNext;
            cards.onCardsHidden += OnCardsHidden;
        }

        private void RegisterEvents(DraftActiveBoosterCards cards) {
            CommonRegisterEvents(cards);
            cards.onCardClicked += OnDraftCardClicked;
            cards.onCardFacedUp += OnCardFacedUp;
        }

        /// <summary>
        /// Single cards also report the new-card badge, and their face-up handler adds no amounts
        /// gained earlier in this claim.
        /// </summary>
        private void RegisterEvents(SingleActiveBoosterCard card) {
            CommonRegisterEvents(card);
            card.onCardClicked += OnSingleCardClicked;
            card.onNewCardBedge += OnNewCardBadge;
            card.onCardFacedUp += OnSingleCardFacedUp;
        }

        protected override void Awake() {
            base.Awake();
            blendeButton.clicked += OnBlendeClicked;
            boosterElement.exploded += OnBoosterExploded;
            boosterElement.loaded += OnBoosterLoaded;
            summary.lureUpgrade += OnLureUpgrade;
            summary.rodClicked += OnRodClicked;

            questTitleStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);

            // Skip taps go straight to the ordered delegate; this class adds no handler of its own
            // to it.
            skipButton.clicked += skip.Invoke;
        }

        /// <summary>
        /// The back stack shows one card fewer than remain, because SwitchActiveCard then deals the
        /// first item. Example: items [lure, rod, reward] give states [LURE_CARD, ROD_CARD,
        /// REWARD], visibility 2 and stack states [ROD_CARD, REWARD].
        /// </summary>
        private void OnBoosterExploded() {
            boosterElementVisible.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
            cardsInBackAnimator.SetCardsVisibility(RemainingCards() - 1);
            var states = RemainingCardStates();
            states.RemoveAt(0);
            cardsInBackAnimator.SetCardsStates(states);

            SwitchActiveCard();
            ResetSpeed();
        }

        private void OnBoosterLoaded() {
            boosterElement.ShowBoosterExplodeAnimation();
        }

        /// <summary>
        /// Taps on the blende are ignored until a card set has been dealt.
        /// </summary>
        private void OnBlendeClicked(Button button) {
            if (activeBoosterCards != null) {
                OnCardClicked();
            }
        }

        private void SwitchActiveCard() {
            activeBoosterCards = SetupActiveCard();
            SetupRemainingCardCount();
        }

        /// <summary>
        /// Time.timeScale is global, so it is restored here; otherwise a SpeedUp still in effect
        /// would outlive the window.
        /// </summary>
        protected override void OnDestroy() {
            base.OnDestroy();
            allCardsShown = null;
            Sound.StopSoundEffect(SoundName.BOOSTER_LURE_COUNTER);
            ResetSpeed();
        }

        /// <summary>
        /// States are read after SwitchActiveCard has taken its item from the queue, so the back
        /// stack shrinks by one each deal. An empty queue only arms the flag; allCardsShown waits
        /// for the current cards to finish hiding.
        /// </summary>
        private void OnShowNext() {
            if (items.Count > 0) {
                SwitchActiveCard();
                var states = RemainingCardStates();
                if (cardsInBackAnimator.AreCardsShowed()) {
                    cardsInBackAnimator.SetCardsVisibility(states.Count);
                    cardsInBackAnimator.SetCardsStates(states);
                }
                activeBoosterCards.Show();
            }
            else {
                enableAllCardsShow = true;
            }
        }

        /// <summary>
        /// Fires once, after the last set hides, and then disarms itself.
        /// </summary>
        private void OnCardsHidden() {
            if (enableAllCardsShow) {
                DelegateHelper.Invoke(allCardsShown);
                enableAllCardsShow = false;
            }
        }

        /// <summary>
        /// A draft card shows owned + gained earlier in this claim + this card. Example: owned 3,
        /// earlier gains 2, card 4 → 9.
        /// </summary>
        private void OnCardFacedUp(BoosterCardElement card) {
            ResetSpeed();
            ClaimableRewardItemModel model = card.Model;
            card.SetGainedAmount(model.Amount);
            if (model.Lure != null) {
                int amount = model.Lure.Amount + claimableModel.GetGainedLureAmount(model.Lure) + model.Amount;
                card.ForceAmount(amount, true, true);
            }
        }

        private void OnSingleCardFacedUp(BoosterCardElement card) {
            ResetSpeed();
            ClaimableRewardItemModel model = card.Model;
            card.SetGainedAmount(model.Amount);
            if (model.Lure != null) {
                int amount = model.Lure.Amount + model.Amount;
                card.ForceAmount(amount, true, true);
            }
        }

        /// <summary>
        /// The new-card animation is set up only for lure cards.
        /// </summary>
        private void OnNewCardBadge(BoosterCardElement card) {
            if(card.Model.Lure != null) {
                newCardAnimatorInjector.Component.Setup(GetCurrentCardSwitch(card.Model));
            }
        }

        /// <summary>
        /// Upgradability is judged at the amount after this card, and "new" means none owned yet.
        /// Example: owned 0 and upgradeable at 5 with a card of 5 → NEW_CARD_UPGRADABLE.
        /// </summary>
        private NewCardAnimationStateSwitch.State GetCurrentCardSwitch(ClaimableRewardItemModel model) {
            bool isUpgradable = model.Lure.GetUpgradeableStatus(model.Lure.Amount + model.Amount) == UpgradeableStatus.UPGRADEABLE;
            bool isNew = model.Lure.Amount == 0;

            if (isUpgradable && isNew) {
                return NewCardAnimationStateSwitch.State.NEW_CARD_UPGRADABLE;
            }
            if (isUpgradable) {
                return NewCardAnimationStateSwitch.State.UPGRADABLE;
            }
            if (isNew) {
                return NewCardAnimationStateSwitch.State.NEW_CARD;
            }
            return NewCardAnimationStateSwitch.State.BASIC;
        }

        /// <summary>
        /// Takes the first queued item; First throws on an empty queue, so callers check
        /// items.Count first. A draft item pulls every other queued item with the same DraftId out
        /// of the queue and deals the whole group, hiding the back stack and the blende. A single
        /// item shows the stack and records its lure gain at once, whereas draft gains are recorded
        /// only when a card is chosen.
        /// </summary>
        private ActiveBoosterCards SetupActiveCard() {
            ClaimableRewardItemModel currentItem = items.First();
            items.RemoveAt(0);
            if (currentItem.IsDraftItem) {
                draftUISwitch.Switch(true);
                cardsInBackAnimator.Hide();
                draftInfoText.SetActive(true);
                blendeButton.gameObject.SetActive(false);
                lastDraftId = currentItem.DraftId;
                List<ClaimableRewardItemModel> currentDraftItems = items.FindAll(item => item.IsDraftItem && currentItem.DraftId == item.DraftId);
                items.RemoveAll(item => currentDraftItems.Contains(item));
                // The current item is added after its partners, so it becomes the group's last
                // card.
                currentDraftItems.Add(currentItem);
                DraftActiveBoosterCards active = NextDraftActiveCards();
                active.Setup(currentDraftItems);
                return active;
            }
            else {
                draftUISwitch.Switch(false);
                cardsInBackAnimator.Show(RemainingCards());
                draftInfoText.SetActive(false);
                blendeButton.gameObject.SetActive(true);
                SingleActiveBoosterCard active = NextSingleActiveCard();
                active.Setup(new List<ClaimableRewardItemModel>() { currentItem });
                if (currentItem.Lure != null) {
                    claimableModel.SaveGainedLureAmount(currentItem.Lure, currentItem.Amount);
                }
                return active;
            }
        }

        /// <summary>
        /// The counter is hidden when nothing remains to deal.
        /// </summary>
        private void SetupRemainingCardCount() {
            int remainingCardAmount = RemainingCards();
            remainingCardCount.SetAmount(remainingCardAmount);
            remainintCardCountVisibility.Visible = remainingCardAmount > 0;
        }

        /// <summary>
        /// Public entry, also used by the blende. A one-card set behaves like a single card; a
        /// larger set is only revealed when all its cards are still covered.
        /// </summary>
        public void OnCardClicked() {
            if (activeBoosterCards == null) {
                return;
            }
            if (activeBoosterCards.AllCards.Count == 1) {
                OnSingleCardClicked(activeBoosterCards.AllCards[0]);
            }
            else {
                if (activeBoosterCards.AreAllCardsAt(BoosterCardElement.CardStatus.COVERED)) {
                    activeBoosterCards.Show();
                }
            }
        }

        /// <summary>
        /// Other statuses are ignored, so taps during other transitions do nothing.
        /// </summary>
        private void OnSingleCardClicked(BoosterCardElement card) {
            tapToOpen.SetActive(false);
            switch (card.Status) {
                case BoosterCardElement.CardStatus.COVERED:
                    activeBoosterCards.Show();
                    break;
                case BoosterCardElement.CardStatus.FACE_UP:
                    newCardAnimatorInjector.Component.Hide();
                    activeBoosterCards.Hide();
                    break;
                case BoosterCardElement.CardStatus.FACING_UP:
                    SpeedUp();
                    break;
            }
        }

        /// <summary>
        /// The status checks run in sequence. A face-up tap counts as the draft choice only while
        /// no lure is saved for lastDraftId, so a second face-up card of the same draft cannot also
        /// be taken. The choice records both the gained amount and the drafted lure.
        /// </summary>
        private void OnDraftCardClicked(BoosterCardElement card) {
            tapToOpen.SetActive(false);
            if (card.Status == BoosterCardElement.CardStatus.FACING_UP) {
                SpeedUp();
            }

            if (card.Status == BoosterCardElement.CardStatus.FACE_UP && !claimableModel.IsDraftSaved(lastDraftId)) {
                DraftActiveBoosterCards activeBoosterCard = activeBoosterCards as DraftActiveBoosterCards;
                activeBoosterCard.MarkChosenCard(card);
                activeBoosterCard.Hide();
                claimableModel.SaveGainedLureAmount(card.Model.Lure, card.Model.Amount);
                claimableModel.SaveDraftedLure(lastDraftId, card.Model.Lure);

            }

            // Reveals the draft group when every card is still covered.
            if (activeBoosterCards.AreAllCardsAt(BoosterCardElement.CardStatus.COVERED)) {
                activeBoosterCards.Show();
            }
        }

        /// <summary>
        /// Speeds all time-scaled animation tenfold, but never once the summary is up; ResetSpeed
        /// undoes it on each face-up and explosion.
        /// </summary>
        private void SpeedUp() {
            if (!wasSummaryShown) {
                Time.timeScale = 10f;
            }
        }

        private void ResetSpeed() {
            Time.timeScale = 1f;
        }

        /// <summary>
        /// Draft items still queued are dropped with no gain recorded. Clearing the queue means the
        /// next OnShowNext arms allCardsShown instead of dealing.
        /// </summary>
        public void ShowSummary() {
            wasSummaryShown = true;
            ResetSpeed();
            // The cards skipped are gained as the dealt ones are.
            items.FindAll(item => item.Lure != null && !item.IsDraftItem).ForEach(item => claimableModel.SaveGainedLureAmount(item.Lure, item.Amount));
            items.Clear();
            summary.SetupItems(claimableModel);
            summary.Show();
            questTitleStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
        }

        public void AnimateFusion(LureModel lureModel) {
            summary.AnimateFusion(lureModel);
        }

        private int RemainingCards() {
            return RemainingCardStates().Count;
        }

        /// <summary>
        /// Yields one state per non-draft item and one per distinct draft id, checking lure, then
        /// rod, then falling back to reward. Example: draft 1 (lure), draft 1 (lure), rod, reward →
        /// [LURE_CARD, ROD_CARD, REWARD], count 3.
        /// </summary>
        private List<BoosterElementCardStateSwitch.State> RemainingCardStates() {
            HashSet<int> isDraftCounted = new HashSet<int>();
            List<BoosterElementCardStateSwitch.State> remainingCardStates = new List<BoosterElementCardStateSwitch.State>();
            items.ForEach(item => {
                bool appendItem = false;
                if (item.IsDraftItem && !isDraftCounted.Contains(item.DraftId)) {
                    isDraftCounted.Add(item.DraftId);
                    appendItem = true;
                }
                if (!item.IsDraftItem) {
                    appendItem = true;
                }
                if (appendItem) {
                    BoosterElementCardStateSwitch.State cardState = BoosterElementCardStateSwitch.State.REWARD;
                    if (item.Lure != null) {
                        cardState = BoosterElementCardStateSwitch.State.LURE_CARD;
                    }
                    else if (item.Rod != null) {
                        cardState = BoosterElementCardStateSwitch.State.ROD_CARD;
                    }
                    remainingCardStates.Add(cardState);
                }
            });

            return remainingCardStates;
        }

        /// <summary>
        /// Forwards summary rod clicks only if someone subscribed.
        /// </summary>
        private void OnRodClicked(RodModel rod) {
            if(rodClicked != null) {
                rodClicked(rod);
            }
        }
    }
}
