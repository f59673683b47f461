/*
 * Drives a full lure card built on LureInfoElement. Each model update re-applies locks, the
 * fishery name, the top tab, the card-count bar, the glow, the status state, the name holder and
 * the usage limits, then fires modelUpdated. Callers tune the card through the Setup and Force
 * methods, and the inShop, forceActive and showNew flags they set are read during those updates.
 * Fusion and sell effects start through Animator triggers and end when an
 * OnStateExitEventAnimatorBehaviour reports a state exit: fusion exit unlocks the level panel, and
 * sell exit clears the sell flag. Base-class card presses are re-raised through
 * onCardClickedEvent.
 */
using Assets.Code.Model.Item;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Controllers.Animators;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen
{
    public class LureCardElement : LureInfoElement
    {
        /// <summary>
        /// Invoked as the last step of OnModelUpdated, so listeners see the card after every part
        /// of it has been set up.
        /// </summary>
        public OrderedDelegate modelUpdated = new OrderedDelegate();

        /// <summary>
        /// Raised with this card when the card is pressed.
        /// </summary>
        public event Action<LureCardElement> onCardClickedEvent;

        /// <summary>
        /// Set in the inspector or through WindowType. Within this class only LURE_ALBUM (which
        /// allows the glow) and OPEN_BOOSTER (static hierarchy, forced BASIC tab) change behaviour.
        /// </summary>
        public enum EnclosingWindowType
        {
            LURE_ALBUM,
            SINGLE_LURE,
            REWARD,
            OPEN_BOOSTER,
            SHOP
        }

        /// <summary>
        /// Animator parameter ids are hashed once so the triggers and the bool are not re-hashed on
        /// every call.
        /// </summary>
        private static readonly int FUSE_CARD_TRIGGER_HASH = Animator.StringToHash("FuseCard");
        private static readonly int SELL_CARD_TRIGGER_HASH = Animator.StringToHash("SellCard");

        private static readonly int CARD_GLOW_BOOL_HASH = Animator.StringToHash("cardGlow");

        /// <summary>
        /// These are compared with the state hashes reported on state exit. The sell state is
        /// "sellCard" and the sell trigger is "SellCard", and because the case differs their hashes
        /// differ.
        /// </summary>
        private static readonly int FUSION_ANIMATION_STATE_NAME_HASH = Animator.StringToHash("FusionAnimation");
        private static readonly int SELL_ANIMATION_STATE_NAME_HASH = Animator.StringToHash("sellCard");

        [SerializeField] private SpriteQuadContent rarityGlow;
        [SerializeField] private SpriteQuadContent upgradeableFrame;
        [SerializeField] private SpriteQuadContent nameHolder;
        [SerializeField] private float amountProgressBarChangeTime = 0.75f;
        [SerializeField] private Animator animator;
        [SerializeField] private TextContent fisheryNameText;
        [SerializeField] private ProgressBar cardAmountProgressBar;
        [SerializeField] private LureCardStateSwitch stateSwitch;
        [SerializeField] private LureCardEquipTabStateSwitch tabStateSwitch;
        [SerializeField] private EnclosingWindowType enclosingWindowType;
        [SerializeField] private ToggleStateSwitch lockedStateSwitch;
        [SerializeField] private ToggleStateSwitch questFishStateSwitch;
        [SerializeField] private ToggleStateSwitch championshipFishStateSwitch;
        [SerializeField] private ToggleStateSwitch legendaryAnimationStateSwitch;
        [SerializeField] private ToggleStateSwitch limitStateSwitch;
        [SerializeField] private ToggleStateSwitch smallLimitElementStateSwitch;
        [SerializeField] private LureCardLimitElement limitBigElement;
        [SerializeField] private LureCardLimitElement[] limitSmallElements;
        [SerializeField] private PackLayout limitPackLayout;
        [SerializeField] private PackLayout mainPackLayout;

        [SerializeField] private Utils.SerializableDictionaries.LockTypeGameObjectDictionary locks =
            new Utils.SerializableDictionaries.LockTypeGameObjectDictionary();

        /// <summary>
        /// Set when the sell trigger is sent and cleared only when the sell state exits, so the
        /// animation can be replayed if the card is re-enabled midway.
        /// </summary>
        private bool duringSellAnimation;
        private bool inShop;
        /// <summary>
        /// Defaults to true, so the NEW tab can appear until SetupShowNew(false) is called.
        /// </summary>
        private bool showNew = true;
        /// <summary>
        /// The enclosing Window is looked up lazily on the first info request and then reused.
        /// </summary>
        private Window window;
        /// <summary>
        /// Once set, SetupStatus shows the card even when the model is unavailable or its limit is
        /// not usable. Setting it does not refresh the card by itself.
        /// </summary>
        private bool forceActive;

        /// <summary>
        /// Forwards the base clicked delegate into onCardClickedEvent, passing this card rather
        /// than the base element.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            clicked += element =>
            {
                if (onCardClickedEvent != null)
                    onCardClickedEvent(this);
            };
        }

        /// <summary>
        /// Refreshes only on a real change and only when a model is present; a value set before the
        /// model arrives is used by the first update.
        /// </summary>
        public void SetupShowNew(bool allowShowNew)
        {
            if (showNew == allowShowNew) return;

            showNew = allowShowNew;

            if (model != null) OnModelUpdated();
        }

        public void ForceActive()
        {
            forceActive = true;
        }

        public void SetupShowQuestFish(bool isQuestFish)
        {
            questFishStateSwitch.Switch(isQuestFish);
            RevalidatePackLayout();
        }

        public void SetupFishInChampionship(bool isChampionshipFish)
        {
            championshipFishStateSwitch.Switch(isChampionshipFish);
            RevalidatePackLayout();
        }

        /// <summary>
        /// The flag is set before Setup so the status step of that setup already treats the card as
        /// shown in the shop.
        /// </summary>
        public void SetupInShop(LureModel lureModel)
        {
            inShop = true;
            Setup(lureModel);
        }

        public void ShowDetailWindow()
        {
            OnInfoButtonClicked();
        }

        public void ShowFusionAnimation()
        {
            SetTrigger(FUSE_CARD_TRIGGER_HASH);
        }

        public void ShowSellAnimation()
        {
            duringSellAnimation = true;
            SetTrigger(SELL_CARD_TRIGGER_HASH);
        }

        /// <summary>
        /// With fixAmount the amount goes through FixedAmount first; for example, 5 cards at level
        /// 2 become 4. The status is then re-evaluated for that amount, and the bar is set either
        /// at once or through the counter coroutine.
        /// </summary>
        public void ForceAmount(int amount, bool animate, bool fixAmount)
        {
            var amountFixed = fixAmount ? FixedAmount(amount) : amount;

            SetupStatus(amountFixed);

            if (animate)
            {
                // Cancels any counter animation still running so two coroutines never write the
                // bar at once.
                StopAllCoroutines();
                StartCoroutine(ChangeCardAmountProgressBarCoroutine(amountFixed));
            }
            else
            {
                cardAmountProgressBar.CurrentValue = amountFixed;
            }
        }

        public EnclosingWindowType WindowType
        {
            set { enclosingWindowType = value; }
        }

        /// <summary>
        /// Subscribes to every state-exit behaviour on the animator each time the card is enabled.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();

            foreach (var onStateExitEventAnimatorBehaviour in animator
                .GetBehaviours<OnStateExitEventAnimatorBehaviour>())
                onStateExitEventAnimatorBehaviour.onStateExitEvent += OnAnimatorStateExit;

            // Triggers sent while the animator was inactive were dropped by SetTrigger, so an
            // unfinished sell animation is started again here.
            if (duringSellAnimation) ShowSellAnimation();
        }

        /// <summary>
        /// Calls are silently skipped when the animator is missing or inactive, which avoids errors
        /// on disabled cards.
        /// </summary>
        private void SetTrigger(int id)
        {
            if (animator != null && animator.isActiveAndEnabled) animator.SetTrigger(id);
        }

        private void SetBool(int id, bool value)
        {
            if (animator != null && animator.isActiveAndEnabled) animator.SetBool(id, value);
        }

        /// <summary>
        /// A fusion exit restores the level panel through UnlockAll so it shows the level after the
        /// fusion; a sell exit only ends the sell flag.
        /// </summary>
        private void OnAnimatorStateExit(int stateNameHash)
        {
            if (stateNameHash == FUSION_ANIMATION_STATE_NAME_HASH)
            {
                UnlockAll();
                return;
            }

            if (stateNameHash == SELL_ANIMATION_STATE_NAME_HASH) duringSellAnimation = false;
        }

        /// <summary>
        /// The legendary animation is toggled after the base setup, from the rarity of the model
        /// that was passed in.
        /// </summary>
        public override void Setup(LureModel lureModel)
        {
            base.Setup(lureModel);

            legendaryAnimationStateSwitch.Switch(lureModel.Rarity == LureRarity.LEGENDARY);
        }

        /// <summary>
        /// The glow bool is true only in the lure album and only for an UPGRADEABLE model. Both
        /// glow quads always take the rarity colour.
        /// </summary>
        private void SetupGlowAnimation()
        {
            SetBool(CARD_GLOW_BOOL_HASH, enclosingWindowType == EnclosingWindowType.LURE_ALBUM &&
                                         model.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE);

            rarityGlow.Color = Static.GetLureRarityColor(model.Rarity);
            upgradeableFrame.Color = Static.GetLureRarityColor(model.Rarity);
        }

        /// <summary>
        /// Only cards inside the booster-opening window have their hierarchy passed to
        /// Util.SetHierarchyStatic; other window types are left untouched.
        /// </summary>
        private void SetupStatic()
        {
            if (enclosingWindowType == EnclosingWindowType.OPEN_BOOSTER)
                Util.SetHierarchyStatic(transform);
        }

        /// <summary>
        /// The lock object for the lock's type is shown. A DATE lock requires a TimerTextContent
        /// and uses the parameter as its timestamp; any other type shows the parameter as plain
        /// text.
        /// </summary>
        private void SetupLock(SingleLockModel lck)
        {
            locks[lck.Type].SetActive(true);

            var textContent = locks[lck.Type].GetComponent<Lockable>().GetTextContent();
            if (lck.Type == LockItemType.DATE)
                ((TimerTextContent) textContent).Timestamp = lck.Parameter;
            else
                textContent.Text = lck.Parameter.ToString();
        }

        private void SetupLocks()
        {
            // Active lures hide every lock. Inactive ones hide every lock, then turn on their
            // listed locks.
            if (model.IsActive)
            {
                locks.Values.ForEach(l => { l.SetActive(false); });

                lockedStateSwitch.Switch(false);
            }
            else
            {
                // A missing lock list is treated like an active lure: every lock is hidden and the
                // locked state is off.
                if (model.LureLock.Locks == null)
                {
                    locks.Values.ForEach(l => { l.SetActive(false); });

                    lockedStateSwitch.Switch(false);
                    return;
                }

                // Every lock is cleared before the listed ones are turned on, so locks from an
                // earlier model do not stay visible.
                locks.Values.ForEach(l => { l.SetActive(false); });
                model.LureLock.Locks.ForEach(SetupLock);

                lockedStateSwitch.Switch(true);
            }
        }

        /// <summary>
        /// Locks come first and the other parts follow; SetupStatus here gets the raw model amount,
        /// not the FixedAmount value.
        /// </summary>
        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();

            SetupLocks();

            SetupFishery();
            SetupTopTab();
            SetupCardAmount();
            SetupAnimations();
            SetupStatus(model.Amount);
            SetupNameHolder();
            SetupLimit();

            // Stops the counter sound that ChangeCardAmountProgressBarCoroutine starts, so a model
            // refresh does not leave it playing.
            Sound.StopSoundEffect(SoundName.BOOSTER_LURE_COUNTER);
            
            modelUpdated.Invoke();
        }

        /// <summary>
        /// Legendary cards hide the name holder; other rarities show it with their rarity's sprite.
        /// </summary>
        private void SetupNameHolder()
        {
            if (model.Rarity != LureRarity.LEGENDARY)
            {
                nameHolder.gameObject.SetActive(true);
                nameHolder.Sprite = Static.GetLureNameHolderSprite(model.Rarity);
            }
            else
                nameHolder.gameObject.SetActive(false);
        }

        /// <summary>
        /// The fishery text is optional, and cards without one skip this step.
        /// </summary>
        private void SetupFishery()
        {
            fisheryNameText?.Setup(model.Fishery.TranslationId);
        }

        /// <summary>
        /// Priority is EQUIPPED, then NEW (only while showNew allows it), then BASIC. The booster
        /// window overrides this to BASIC, and the pack layout is revalidated because the tab may
        /// change size.
        /// </summary>
        private void SetupTopTab()
        {
            LureCardEquipTabStateSwitch.State state;
            if (model.IsEquipped)
                state = LureCardEquipTabStateSwitch.State.EQUIPPED;
            else if (showNew && model.IsNew)
                state = LureCardEquipTabStateSwitch.State.NEW;
            else
                state = LureCardEquipTabStateSwitch.State.BASIC;

            if (enclosingWindowType == EnclosingWindowType.OPEN_BOOSTER)
                state = LureCardEquipTabStateSwitch.State.BASIC;

            tabStateSwitch.Switch(state);
            RevalidatePackLayout();
        }

        /// <summary>
        /// The card is shown when the model is available, or when it is in the shop or forced
        /// active; otherwise it is HIDDEN. With no model but shop or force on, the state is left as
        /// it was.
        /// </summary>
        private void SetupStatus(int luresAmount)
        {
            if ((model != null && model.IsAvailable) || (inShop || forceActive))
            {
                // A model whose limit is not usable is hidden, unless forceActive overrides this.
                if (model != null && !model.Limit.Usable && !forceActive)
                {
                    stateSwitch.Switch(LureCardStateSwitch.State.HIDDEN);
                    return;
                }

                // UPGRADEABLE shows READY_TO_FUSE. NOT_UPGRADEABLE shows ALL_STARS at max level
                // and BASIC otherwise. Any other status leaves the current state unchanged.
                if (model != null)
                    switch (model.GetUpgradeableStatus(luresAmount))
                    {
                        case UpgradeableStatus.UPGRADEABLE:
                            stateSwitch.Switch(LureCardStateSwitch.State.READY_TO_FUSE);
                            break;
                        case UpgradeableStatus.NOT_UPGRADEABLE:
                            stateSwitch.Switch(model.Level == model.MaxLevel
                                ? LureCardStateSwitch.State.ALL_STARS
                                : LureCardStateSwitch.State.BASIC);
                            break;
                    }
            }
            else
            {
                stateSwitch.Switch(LureCardStateSwitch.State.HIDDEN);
            }
        }

        /// <summary>
        /// Below max level the bar shows current/max: with FusionQuantity 4, level 0 with 3 cards
        /// shows 3/5, and level 2 with 3 cards shows 2/4 because FixedAmount removes one card.
        /// </summary>
        private void SetupCardAmount()
        {
            cardAmountProgressBar.CurrentValue = GetProgressBarCardAmount();
            cardAmountProgressBar.TextValueDisplayType = model.Level != model.MaxLevel
                ? ProgressBar.ValueDisplayType.MIN_AND_MAX_INTEGER
                : ProgressBar.ValueDisplayType.INTEGER;

            // At max level the maximum equals the current value, so the bar is full and shows a
            // single integer.
            if (model.Level == model.MaxLevel)
                cardAmountProgressBar.MaxValue = cardAmountProgressBar.CurrentValue;
            else
                cardAmountProgressBar.MaxValue = model.Level == 0
                    ? model.NextUpgrade.FusionQuantity + 1
                    : model.NextUpgrade.FusionQuantity;
        }

        /// <summary>
        /// Limited cards show the limit overlay. With both a time and an amount limit, the two
        /// small elements are used (index 0 for amount, index 1 for time); with only one limit, the
        /// big element shows it.
        /// </summary>
        private void SetupLimit()
        {
            if (!model.IsLimited)
            {
                limitStateSwitch.Switch(false);
            }
            else
            {
                limitStateSwitch.Switch(true);

                if (model.Limit.HasTimeLimit && model.Limit.HasUseAmountLimit)
                {
                    smallLimitElementStateSwitch.Switch(true);
                    limitSmallElements[0].SetupAmountLimit(model.Limit);
                    limitSmallElements[1].SetupTimeLimit(model.Limit);
                }
                else if (model.Limit.HasTimeLimit)
                {
                    smallLimitElementStateSwitch.Switch(false);
                    limitBigElement.SetupTimeLimit(model.Limit);
                }
                else
                {
                    smallLimitElementStateSwitch.Switch(false);
                    limitBigElement.SetupAmountLimit(model.Limit);
                }
            }

            // Revalidated on every update because the overlay or the small elements may have been
            // switched.
            limitPackLayout.Revalidate();
        }

        private int GetProgressBarCardAmount()
        {
            return FixedAmount(model.Amount);
        }

        /// <summary>
        /// For level 0, or with no model, the amount is returned unchanged; from level 1 one card
        /// is subtracted and the result is floored at 0. For example, 5 becomes 4 and 0 stays 0.
        /// </summary>
        private int FixedAmount(int amount)
        {
            if (model == null || model.Level == 0) return amount;

            return Math.Max(amount - 1, 0);
        }

        private void SetupAnimations()
        {
            SetupGlowAnimation();
            SetupStatic();
        }

        /// <summary>
        /// Interpolates the bar from its current value to the target over
        /// amountProgressBarChangeTime seconds while the counter sound plays. With 0.75 s, a start
        /// of 2 and a target of 6, the bar reads 4 after 0.375 s.
        /// </summary>
        private IEnumerator ChangeCardAmountProgressBarCoroutine(int targetValue)
        {
            Sound.PlaySoundEffect(SoundName.BOOSTER_LURE_COUNTER, true);
            
            var startValue = cardAmountProgressBar.CurrentValue;
            var time = 0f;

            while (time < amountProgressBarChangeTime)
            {
                time += Time.deltaTime;
                cardAmountProgressBar.CurrentValue = Mathf.Lerp(startValue, targetValue, time / amountProgressBarChangeTime);
                yield return null;
            }

            // Sets the exact target after the loop, because the last frame can overshoot the
            // duration and a zero duration skips the loop.
            cardAmountProgressBar.CurrentValue = targetValue;
            Sound.StopSoundEffect(SoundName.BOOSTER_LURE_COUNTER);
        }


        /// <summary>
        /// Does nothing without a model; otherwise it opens the lure info in the nearest parent
        /// Window.
        /// </summary>
        private void OnInfoButtonClicked()
        {
            if (model == null) return;

            if (window == null)
                window = gameObject.GetComponentInParent<Window>();

            window.OnLureInfo(model);
        }
        

        private void RevalidatePackLayout()
        {
            mainPackLayout.Revalidate();
        }
    }
}
