/*
 * Main-screen slot for one timed booster. Each model update picks a visual state, an icon, a
 * countdown task and the instant-open price, then passes the model and both rewarded ads to an
 * info window. Clicks open the info window, open a tooltip or claim directly, depending on the
 * booster's condition. The window's button events are re-raised through this element's own
 * delegates. Call SetupOpenAd and SetupSpeedUpAd before a model update if the window should
 * receive the ads; the ad delegates read those fields when they fire.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {
    public class TimeBoosterElement : UpdatableElement<TimedBoosterModel> {

        /// <summary>
        /// Icon shown while the slot holds no booster, that is, while the model's IsNull is true.
        /// </summary>
        private static readonly AssetBundleEntryModel emptyEntryModel = AssetBundleEntryModel.CreateFromAssetBundlePath("boosters/icons/small/standard_booster/FreeBoosterGrayIconContest");

        [SerializeField]
        private BattleBoosterSlotStateSwitch stateSwitch;
        [SerializeField]
        private TimerTextContent timer;
        [SerializeField]
        private global::Dallato.TextContent priceText;
        [SerializeField]
        private TooltipElement tooltipElement;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private Button mainButton;
        [SerializeField]
        private TimeBoosterTooltipElement infoWindow;
        [SerializeField]
        private Animator awaitingAnimator;
        [SerializeField]
        private ToggleStateSwitch shakeStateSwitch;
        public global::Dallato.OrderedDelegate<TimedBoosterModel> startOpen = new global::Dallato.OrderedDelegate<TimedBoosterModel>();
        public global::Dallato.OrderedDelegate<TimedBoosterModel> instantOpen = new global::Dallato.OrderedDelegate<TimedBoosterModel>();
        public global::Dallato.OrderedDelegate<TimedBoosterModel> claimOpen = new global::Dallato.OrderedDelegate<TimedBoosterModel>();
        public global::Dallato.OrderedDelegate<TimedBoosterModel, RewardedAdContentModel> watchAd = new global::Dallato.OrderedDelegate<TimedBoosterModel, RewardedAdContentModel>();
        public global::Dallato.OrderedDelegate anyTooltipShown = new global::Dallato.OrderedDelegate();

        /// <summary>
        /// Id of the pending Timer task that fires when the opening countdown ends; -1 means no
        /// task is scheduled.
        /// </summary>
        private int timerTaskId = -1;

        private RewardedAdTimedBoosterContentModel openAd;
        private RewardedAdTimedBoosterSpeedUpContentModel speedUpAd;


        public Vector3 BoosterIconPosition => this.icon.transform.position;


        #region Unity Functions
        /// <summary>
        /// Runs once. The window's ad argument is dropped and openAd is sent instead, and its
        /// speed-up request goes out through the same watchAd delegate with the current model and
        /// speedUpAd.
        /// </summary>
        private void Awake() {
            this.mainButton.clicked += OnClicked;
            this.infoWindow.instantOpen += instantOpen;
            this.infoWindow.claimOpen += claimOpen;
            this.infoWindow.startOpen += startOpen;
            this.infoWindow.watchAd += (boosterModel, unusedAd) => {
                this.watchAd.Invoke(boosterModel, this.openAd);
            };
            this.infoWindow.speedAd += () => {
                this.watchAd.Invoke(this.model, this.speedUpAd);
            };
        }
        #endregion

        protected override void OnModelUpdated() {
            this.SetupState();
            this.SetupIcon();
            this.SetupTimer();
            this.priceText.Text = this.model.PriceToInstantOpen.Price.ToString();
            this.infoWindow.SetupModels(model, this.openAd, this.speedUpAd);
        }

        public void SetupOpenAd(RewardedAdTimedBoosterContentModel ad) {
            this.openAd = ad;
        }

        public void SetupSpeedUpAd(RewardedAdTimedBoosterSpeedUpContentModel ad) {
            this.speedUpAd = ad;
        }

        /// <summary>
        /// Checked in priority order: a pending receive animation wins over an empty slot, and only
        /// a filled slot looks at the opening time. For example, opening at 130 with the clock at
        /// 140 gives OPEN_NOW, and with the clock at 120 gives BOOSTER_ARRIVED.
        /// </summary>
        private void SetupState() {
            if (this.model.WaitingForReceiveAnimation) {
                this.stateSwitch.ForceSwitch(BattleBoosterSlotStateSwitch.State.WAITING_FOR_ANIMATION);
            }
            else if (this.model.IsNull) {
                this.stateSwitch.ForceSwitch(BattleBoosterSlotStateSwitch.State.BASIC);
            }
            else {
                this.stateSwitch.ForceSwitch(this.model.IsDuringOpen
                    ? (this.model.OpeningTimestamp <= Timer.TimeFromStart ? BattleBoosterSlotStateSwitch.State.OPEN_NOW : BattleBoosterSlotStateSwitch.State.BOOSTER_ARRIVED)
                    : BattleBoosterSlotStateSwitch.State.WAITING_FOR_BOOSTER
                );
            }

            // The shake toggle follows CanBeStarted, whatever state was chosen above.
            this.shakeStateSwitch.Switch(this.model.CanBeStarted);
        }

        private void SetupIcon() {
            this.icon.AssetBundleEntryModel = this.model.IsNull ? emptyEntryModel : this.model.Content.SmallIcon;
            this.icon.GetComponent<Renderer>().enabled = !this.model.WaitingForReceiveAnimation;
        }

        private void SetupTimer() {
            // The earlier task is removed first, so repeated model updates never leave more than
            // one countdown task.
            Timer.RemoveTask(this.timerTaskId);
            this.timerTaskId = -1;
            this.timer.Timestamp = this.model.OpeningTimestamp;

            // A task is scheduled only for a booster that is opening and not yet due. A timestamp
            // of 130 with the clock at 100 schedules it 30 seconds ahead.
            float remainingTimeToOpen = this.model.OpeningTimestamp - Timer.TimeFromStart;
            if (this.model.IsDuringOpen && remainingTimeToOpen > 0) {
                this.timerTaskId = Timer.AddTask(this.OnOpenTimeEnd, remainingTimeToOpen, false);
            }
        }

        /// <summary>
        /// Called by the scheduled task when the countdown reaches zero. It hands over to the base
        /// OnModelChanged so the slot can be refreshed into its opened state.
        /// </summary>
        private void OnOpenTimeEnd() {
            this.OnModelChanged();
        }

        #region Events

        /// <summary>
        /// The first matching case wins: a startable booster opens the info window, an empty slot
        /// shows the plain tooltip, and a claimable booster is claimed at once. Otherwise the
        /// window opens, unless a receive animation is pending, in which case the click does
        /// nothing.
        /// </summary>
        private void OnClicked(Button button) {
            if (this.model.CanBeStarted) {
                this.infoWindow.Show();
            }
            else if (this.model.IsNull) {
                this.tooltipElement.Show();
            }
            else if (this.model.CanBeClaimed) {
                this.claimOpen.Invoke(this.model);
            }
            else if (!model.WaitingForReceiveAnimation) {
                this.infoWindow.Show();
            }
        }

        public void CloseInfoTooltip() {
            this.infoWindow.Hide();
        }

        /// <summary>
        /// Sets the boosterAwaiting parameter on the animator.
        /// </summary>
        public void SetupAwaiting(bool isAwaiting) {
            this.awaitingAnimator.SetBool("boosterAwaiting", isAwaiting);
        }

        #endregion
    }
}
