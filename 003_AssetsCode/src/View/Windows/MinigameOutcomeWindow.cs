/*
 * Shows the result screen after a catch. Setup fills the fish, weight, points and soft-currency
 * texts from a MinigameModel, hooks the window animator's state-enter and state-exit behaviours,
 * and sets up the combo bonus, the cap reward, the best-fish place and the details tooltip. The
 * animator then drives the sequence: leaving the base animation state pushes the final weight and
 * points into their texts, and entering the end state reveals the reward, hides the blende, raises
 * animationFinished and may play the soft-currency and luck-icon animations. Badge display and the
 * ad reward animation can be asked for before the window is ready; flags hold these requests until
 * Setup or the end state runs them. While the window is enabled, touches on the fish pause, turn
 * or wiggle it through the FishAnimationController, and ReloadOnPop clears the flags so the window
 * can be shown again.
 */
using Assets.Code.Controllers.Animations;
using Assets.Code.Controllers.Animators;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.Utils.SerializableDictionaries;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Elements.Mainscreen.Minigame;
using Dallato;
using Dallato.Input;
using Dallato.Input.Events;
using System;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class MinigameOutcomeWindow : Window, ISetupable<MinigameModel, SettingsContentModel, FishAnimationController, FishSizeCategoryContentModel>
    {
        public static readonly String TAG = "MinigameOutcomeWindow";

        /// <summary>
        /// Names are hashed once. The state hashes are compared with the values that the
        /// state-enter and state-exit behaviour events pass in, both on the window animator and on
        /// each badge's animator.
        /// </summary>
        private static readonly int SHOW_BADGE_TRIGGER_ID = Animator.StringToHash("show");
        private static readonly int BADGE_ENLARGE_STATE_NAME = Animator.StringToHash("badge_enlarge");
        private static readonly int BASE_ANIMATION_STATE_NAME_HASH = Animator.StringToHash("MinigameOutcomeAnimations");
        private static readonly int END_STATE_NAME_HASH = Animator.StringToHash("endState");
        private static readonly int SHOW_COMBO_POINTS_BOOL_ID = Animator.StringToHash("extraPoints");

        // staff
        private bool showBadgesAfterSetup;
        /// <summary>
        /// Set by Setup and cleared by ReloadOnPop. ShowBadges reads it to tell whether minigame
        /// has been assigned yet.
        /// </summary>
        private bool wasSetup;

        // view
        [SerializeField]
        private FishInfoElement fishInfoElement;

        [SerializeField]
        private FishSizeInfoElement fishSizeInfoElement;

        [SerializeField]
        private PrecisionAnimTextContent fishWeightText;

        [SerializeField]
        private PrecisionAnimTextContent fishPointsText;

        [SerializeField]
        private PrecisionAnimTextContent softCurrencyRewardText;

        [SerializeField]
        private TextContent bonusComboPercent;

        [SerializeField]
        private GameObject fishTouchListener;

        [SerializeField]
        private PackLayout fishStampsLayout;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private MinigameModelFishBadgeGameObjectDictionary fishBadgePrefabs;

        [SerializeField]
        private GameObject blende;

        [SerializeField]
        private FishTagsElement fishTags;

        [SerializeField, Header("scReward")]
        private Button scRewardInfoButton;
        [SerializeField]
        private ScRewardTooltip scRewardTooltip;
        [SerializeField]
        private Elements.Mainscreen.StatusBar.RadialProgressElement scRewardProgressElement;

        [SerializeField]
        private SimpleAdPanelInjector adInjector;
        [SerializeField]
        private ElementVisibilityStateSwitch adStateSwitch;

        [SerializeField]
        private MinigameOutcomeWindowBestFishElementInjector bestFish;
        [SerializeField]
        private Button howToGetBiggerFishButton;

        [SerializeField]
        private Widget scIcon;

        [SerializeField]
        private ThumbnailElementInjector currentLure;

        [SerializeField]
        private TextContent currentLureText;

        [SerializeField]
        private Button detailsButton;
        [SerializeField]
        private TooltipElementInjector detailsTooltip;

        [SerializeField]
        private GearLuckIconInjector gearLuckIcon;

        [SerializeField]
        private Widget windowPanel;
        /// <summary>
        /// Badge instances in display order, built by InitStamps and destroyed in OnDisable.
        /// currentBadge indexes the badge whose show animation runs now, so the badges animate one
        /// after another.
        /// </summary>
        private GameObject[] badges;
        private int currentBadge = 0;
        /// <summary>
        /// When false, the end state does not start the soft-currency animation, and a caller of
        /// the protected ShowSoftCurrencyAnimationIfNeeded must start it.
        /// </summary>
        [SerializeField]
        private bool automaticPlayAnimationSC = true;
        private OnStateExitEventAnimatorBehaviour onStateExitAnimatorBehaviour;

        /// <summary>
        /// Becomes true on entering the end state. Until then, AnimateAd only records its request
        /// and the details button does nothing.
        /// </summary>
        private bool endStateAchieved = false;
        private bool animateAd;

        private FishAnimationController fishAnimationController;
        private MinigameModel minigame;
        private SettingsContentModel settings;
        /// <summary>
        /// Limits the bonus sound to once per Setup, even if the end state is entered again.
        /// </summary>
        private bool wasSoundPlayed;

        /// <summary>
        /// Makes ShowBadges run at most once between ReloadOnPop calls.
        /// </summary>
        private bool badgesNotVisible = true;
        /// <summary>
        /// Ad multiplier stored by SetupRewardedAd and read by DoAnimateAd.
        /// </summary>
        private int adReward;

        public event Action blendeClicked;

        public event Action animationFinished;

        public event Action watchAd;

        public event Action showBiggestFish;

        public event Action howToGetBiggerFishClicked;

        protected override void Awake()
        {
            base.Awake();

            // These handlers are added once in Awake. The fish gestures are instead added in
            // OnEnable and removed in OnDisable.
            blende.GetGestureHandlers().tap.Add(OnBlendeClicked);
            bestFish.Component.clicked += OnBestFishClicked;
            howToGetBiggerFishButton.clicked += OnHowToGetBiggerFishClicked;
            detailsButton.clicked += OnDetailsButtonClicked;
        }

        public void SkipAnimation()
        {
            animator.SetTrigger("skip");
        }

        public void SetupCurrentLure(LureModel lureModel)
        {
            currentLure.Component.Setup(lureModel);
            currentLureText.Text = lureModel.NameText;
        }

        public virtual void Setup(MinigameModel minigame, SettingsContentModel settings, FishAnimationController fishAnimationController, FishSizeCategoryContentModel fishSizeCategory)
        {
            // ReloadOnPop sets the panel's scale to zero. The scale is forced to one while the
            // child elements are set up and is put back to the captured value at the end.
            var originalScale = windowPanel.transform.localScale;
            windowPanel.transform.localScale = Vector3.one;
            wasSoundPlayed = false;
            wasSetup = true;

            this.minigame = minigame;
            this.settings = settings;
            this.fishAnimationController = fishAnimationController;

            fishInfoElement.Setup(minigame.Fish);
            fishSizeInfoElement.Setup(fishSizeCategory);
            fishTags.Setup(minigame.Fish.Tags);

            // Only a single value is given here. The two-argument Setup calls in the animator
            // callbacks supply the later values.
            softCurrencyRewardText.Setup(minigame.SoftCurrencyReward);
            fishPointsText.Setup(minigame.BasePoints);
            fishWeightText.Setup(minigame.Weight);

            onStateExitAnimatorBehaviour = animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>();
            // The behaviours belong to the animator and outlive a single Setup. Removing each
            // handler before adding it keeps exactly one subscription when Setup runs again.
            onStateExitAnimatorBehaviour.onStateExitEvent -= OnAnimationCompleted;
            onStateExitAnimatorBehaviour.onStateExitEvent += OnAnimationCompleted;
            var onStateEnterAnimatorBehaviour = animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
            onStateEnterAnimatorBehaviour.onStateEnterEvent -= OnAnimationFinished;
            onStateEnterAnimatorBehaviour.onStateEnterEvent += OnAnimationFinished;

            InitBonus();
            InitScReward();
            if (minigame.HasBestFishPlace)
            {
                // Turning the element off and then on runs its disable and enable callbacks again,
                // even when it was already active and the window is active.
                bestFish.gameObject.SetActive(false);
                bestFish.gameObject.SetActive(true);
                bestFish.Component.Setup(minigame.BestFishPlace);
            }
            else
            {
                bestFish.gameObject.SetActive(false);
            }
            detailsTooltip.Component.Setup(minigame.Details);

            windowPanel.transform.localScale = originalScale;

            // A ShowBadges call made before Setup is carried out here, once minigame is known.
            if (showBadgesAfterSetup)
            {
                DoShowBadges();
            }

            detailsButton.gameObject.SetActive(settings.OutcomeFishingDetailsEnabled);
        }

        private void InitScReward()
        {
            scRewardTooltip.Setup(minigame.FishingCap);
            // The cap progress is inverted for the radial element: a Progress of 0.25 is shown as
            // 0.75.
            scRewardProgressElement.Setup(1 - minigame.FishingCap.Progress);
        }

        private void OnBestFishClicked()
        {
            showBiggestFish?.Invoke();
        }

        private void InitBonus()
        {
            // The animator takes the extra-points branch only when the combo bonus is positive.
            animator.SetBool(SHOW_COMBO_POINTS_BOOL_ID, minigame.BonusComboPoints > 0);
            // Example: bonus 60 and base 30 give 60 / 30 * 100 = 200, shown as "200%".
            bonusComboPercent.Text = (minigame.BonusComboPoints / minigame.BasePoints * 100).ToString("0") + "%";
        }

        public void ShowBadges()
        {
            // Before Setup the request is only remembered and is run at the end of Setup. After
            // the first run, further calls do nothing.
            if (badgesNotVisible)
            {
                if (wasSetup)
                {
                    DoShowBadges();
                }
                else
                {
                    showBadgesAfterSetup = true;
                }
            }
        }
        private void DoShowBadges()
        {
            InitStamps(minigame.FishBadges);
            badgesNotVisible = false;
        }

        public void SetupRewardedAd(int reward)
        {
            adReward = reward;
            adStateSwitch.Visible = true;
            // Removing the handler before adding it keeps a single subscription across repeated
            // calls.
            adInjector.Component.clicked -= OnAdClicked;
            adInjector.Component.clicked += OnAdClicked;
            adInjector.Component.Setup(reward);
        }

        public void DisableAd()
        {
            adStateSwitch.Visible = false;
        }

        private void OnAdClicked()
        {
            watchAd?.Invoke();
        }

        protected override void OnEnable()
        {
            base.OnEnable();

            // The fish gestures are registered only while the window is enabled and are removed in
            // OnDisable.
            var gestureHandlers = fishTouchListener.GetGestureHandlers();
            gestureHandlers.touchDown.Add(OnFishPressed);
            gestureHandlers.move.Add(OnFishMove);
            gestureHandlers.touchUp.Add(OnFishReleased);
            gestureHandlers.moveOut.Add(OnFishReleased);
            gestureHandlers.tap.Add(OnFishTapped);

            scRewardInfoButton.clicked += ShowScRewardTooltip;
        }

        private void ShowScRewardTooltip(Button b)
        {
            scRewardTooltip.Show();
        }

        protected override void OnDisable()
        {
            var gestureHandlers = fishTouchListener.GetGestureHandlers();
            gestureHandlers.touchDown.Remove(OnFishPressed);
            gestureHandlers.move.Remove(OnFishMove);
            gestureHandlers.touchUp.Remove(OnFishReleased);
            gestureHandlers.moveOut.Remove(OnFishReleased);
            gestureHandlers.tap.Remove(OnFishTapped);
            // The badge instances are destroyed here, so the next InitStamps builds a new set.
            if (badges != null)
            {
                foreach (var item in badges)
                {
                    Destroy(item);
                }
                badges = null;
            }
            base.OnDisable();
        }

        private void OnAnimationCompleted(int stateNameHash)
        {
            // On leaving the base animation, the final values are passed in. For example, points
            // become BasePoints + BonusComboPoints, such as 120 + 30 = 150.
            if (stateNameHash == BASE_ANIMATION_STATE_NAME_HASH)
            {
                fishWeightText.Setup(minigame.Weight, minigame.Weight);
                fishPointsText.Setup(minigame.BasePoints + minigame.BonusComboPoints, minigame.BasePoints);
            }
        }

        private void OnAnimationFinished(int stateNameHash)
        {
            // Entering the end state shows the full reward, hides the blende and unlocks the ad
            // animation and the details tooltip.
            if (stateNameHash == END_STATE_NAME_HASH)
            {
                var rewardSC = minigame.SoftCurrencyReward;
                softCurrencyRewardText.Setup(rewardSC, rewardSC);
                blende.SetActive(false);
                endStateAchieved = true;
                // Carries out an AnimateAd request that arrived before the end state.
                if (animateAd)
                {
                    DoAnimateAd();
                }
                animationFinished?.Invoke();

                if (automaticPlayAnimationSC)
                {
                    ShowSoftCurrencyAnimationIfNeeded();
                }


                if (!wasSoundPlayed)
                {
                    wasSoundPlayed = true;
                    Sound.PlaySoundEffect(SoundName.FISH_OUT_BONUS);
                }
                // The luck icon is shown and animated only when luck was active for this catch,
                // and hidden otherwise.
                if (minigame.IsLuckActive)
                {
                    gearLuckIcon.gameObject.SetActive(true);
                    gearLuckIcon.Component.Animate();
                }
                else
                {
                    gearLuckIcon.gameObject.SetActive(false);
                }
            }
        }

        protected void ShowSoftCurrencyAnimationIfNeeded(Action onFinish = null)
        {
            var rewardSC = minigame.SoftCurrencyReward;
            // With a reward of zero or less, no animation plays and onFinish runs at once, so the
            // caller still continues.
            if (rewardSC > 0)
            {
                ClaimResourceAnimation.Instance.Animate(ResourceType.SOFT_CURRENCY, rewardSC, scIcon, this, onFinish);
            }
            else
            {
                onFinish?.Invoke();
            }
        }
        protected void HideWindow()
        {
            if (this != null && animator != null)
            {
            }
        }
        /// <summary>
        /// Each badge comes from the prefab mapped to its FishBadge value, starts at zero scale and
        /// is added to the stamp layout. Only the first badge is triggered here; the rest follow
        /// through OnBadgeAnimationStateExit.
        /// </summary>
        private void InitStamps(MinigameModel.FishBadge[] fishBadges)
        {
            badges = new GameObject[fishBadges.Length];
            currentBadge = 0;

            for (int i = 0; i < fishBadges.Length; i++)
            {
                GameObject badge = Instantiate(fishBadgePrefabs[fishBadges[i]]);

                Animator animator = badge.GetComponent<Animator>();
                OnStateExitEventAnimatorBehaviour onStateExit = animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>();
                onStateExit.onStateExitEvent += OnBadgeAnimationStateExit;
                badges[i] = badge;
                badge.transform.localScale = Vector3.zero;
                fishStampsLayout.AddElement(badge);
            }
            ShowCurrentBadgeAnimation();
        }

        private void OnBadgeAnimationStateExit(int stateHash)
        {
            if (stateHash == BADGE_ENLARGE_STATE_NAME)
            {
                // The post-increment unsubscribes the badge that just finished and moves on to the
                // next one. ShowCurrentBadgeAnimation stops once the index reaches the array
                // length.
                OnStateExitEventAnimatorBehaviour onStateExit = badges[currentBadge++].GetComponent<Animator>().GetBehaviour<OnStateExitEventAnimatorBehaviour>();
                onStateExit.onStateExitEvent -= OnBadgeAnimationStateExit;
                ShowCurrentBadgeAnimation();
            }
        }

        private void ShowCurrentBadgeAnimation()
        {
            if (currentBadge < badges.Length)
            {
                badges[currentBadge].GetComponent<Animator>().SetTrigger(SHOW_BADGE_TRIGGER_ID);
            }
        }

        private Boolean OnFishPressed(TouchDownInfo touchDownInfo)
        {
            fishAnimationController.PauseRotate();
            return true;
        }

        private Boolean OnFishMove(PanInfo panInfo)
        {
            // The horizontal drag is divided by the screen width and negated. For example,
            // dragging 540 px to the right on a 1080 px wide screen passes -0.5.
            fishAnimationController.ChangeRotate(-panInfo.Delta.x / Screen.width);
            return true;
        }

        private Boolean OnFishReleased(GestureInfo gestureInfo)
        {
            fishAnimationController.ResumeRotate();
            return true;
        }

        private Boolean OnFishTapped(TapInfo tapInfo)
        {
            Sound.PlaySoundEffect(SoundName.FISH_SPLASH);
            fishAnimationController.Wiggle();
            return true;
        }

        private Boolean OnOtherTouch(GestureInfo gestureInfo)
        {
            return true;
        }

        private Boolean OnBlendeClicked(TapInfo ti)
        {
            // The blende is hidden only when something listens to blendeClicked.
            if (blendeClicked != null)
            {
                blende.SetActive(false);
                blendeClicked();
            }
            return false;
        }

        /// <summary>
        /// Fires the same skip trigger as SkipAnimation and also sets the points text straight to
        /// the total including the combo bonus.
        /// </summary>
        public void SpeedUp()
        {
            animator.SetTrigger("skip");
            fishPointsText.Setup(minigame.BasePoints + minigame.BonusComboPoints, minigame.BasePoints + minigame.BonusComboPoints);
        }

        public void AnimateAd()
        {
            if (endStateAchieved)
            {
                DoAnimateAd();
            }
            else
            {
                animateAd = true;
            }
        }

        private void DoAnimateAd()
        {
            // The ad multiplies the reward by adReward + 1. For example, a reward of 100 with
            // adReward 2 gives 300. The animator is also told that the ad was received.
            softCurrencyRewardText.Setup(minigame.SoftCurrencyReward * (adReward + 1), minigame.SoftCurrencyReward);
            animator.SetBool("adReceived", true);
        }

        private void OnHowToGetBiggerFishClicked(Button button)
        {
            howToGetBiggerFishClicked?.Invoke();
        }

        private void OnDetailsButtonClicked(Button button)
        {
            // The tooltip opens only after the end state has been reached.
            if (endStateAchieved)
            {
                detailsTooltip.Component.Show();
            }
        }

        public override void ReloadOnPop()
        {
            base.ReloadOnPop();
            // Resets the per-show state. The zero scale is what the next Setup captures and puts
            // back after setting up the panel.
            windowPanel.transform.localScale = Vector3.zero;
            wasSetup = false;
            endStateAchieved = false;
            animateAd = false;
            showBadgesAfterSetup = false;
            badgesNotVisible = true;
        }

        [Serializable]
        public struct FishStampElementInfo
        {
            public MinigameModel.FishBadge badge;
            public GameObject prefab;
        }
    }
}
