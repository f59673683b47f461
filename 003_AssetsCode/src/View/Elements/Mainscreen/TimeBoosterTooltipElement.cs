/*
 * Info popup for a timed booster. When its model changes it fills in the icon, the instant-open
 * price, the lure card amount, the soft currency range and the league, refreshes the countdown,
 * and picks the button layout. Button clicks become instantOpen, claimOpen, startOpen, watchAd and
 * speedAd events, which the owning slot element subscribes to and re-raises. The countdown is
 * refreshed both on a model change and each time the popup starts showing.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.View.Elements.Mainscreen {
    public class TimeBoosterTooltipElement : TemplatedTooltipElement<TimedBoosterModel> {

        public global::Dallato.OrderedDelegate<TimedBoosterModel> instantOpen = new global::Dallato.OrderedDelegate<TimedBoosterModel>();
        public global::Dallato.OrderedDelegate<TimedBoosterModel> claimOpen = new global::Dallato.OrderedDelegate<TimedBoosterModel>();
        public global::Dallato.OrderedDelegate<TimedBoosterModel> startOpen = new global::Dallato.OrderedDelegate<TimedBoosterModel>();
        public global::Dallato.OrderedDelegate<TimedBoosterModel, RewardedAdTimedBoosterContentModel> watchAd = new global::Dallato.OrderedDelegate<TimedBoosterModel, RewardedAdTimedBoosterContentModel>();
        public global::Dallato.OrderedDelegate speedAd = new global::Dallato.OrderedDelegate();

        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private PriceButtonInjector buyButton;
        [SerializeField]
        private ButtonInjector openButton;
        [SerializeField]
        private ButtonInjector openArrived;
        [SerializeField]
        private TimerTextContent timer;
        [SerializeField]
        private global::Dallato.TextContent scText;
        [SerializeField]
        private RewardAmountTextContent lureText;
        [SerializeField]
        private ButtonInjector adButton;
        [SerializeField]
        private LeagueIconElement leagueElement;
        [SerializeField]
        private TimeButtonInjector speedAdButton;

        /// <summary>
        /// Must be assigned in the scene or prefab, because OnModelChanged calls Switch on it
        /// without a null check.
        /// </summary>
        public ContestBoosterPopupButtonStateSwitch buttonStateSwitch = null;

        protected override void Awake() {
            base.Awake();
            this.buyButton.clicked += this.OnBuyButtonClicked;
            this.openButton.clicked += this.OnOpenButtonClicked;
            this.openArrived.clicked += this.OnOpenArrivedClicked;
            this.adButton.clicked += this.OnWatchAdClicked;
            this.speedAdButton.clicked += this.OnWatchSpeedUpAdClicked;
        }

        #region Events
        protected override void OnShowStarted() {
            base.OnShowStarted();
            this.UpdateTimer();
        }

        /// <summary>
        /// An opening booster gets a live countdown to its opening timestamp. An idle booster shows
        /// a frozen preview of its full unlock time: an UnlockTime of 3600 read at clock 100 gives
        /// timestamp 3700 and a static 3600-second display.
        /// </summary>
        private void UpdateTimer() {
            if (this.Model.IsDuringOpen) {
                this.timer.AutomaticUpdate = true;
                this.timer.Timestamp = this.Model.OpeningTimestamp;
            }
            else {
                this.timer.AutomaticUpdate = false;
                this.timer.Timestamp = Timer.TimeFromStart + this.Model.Content.UnlockTime;
            }

            var ad = this.GetModelWithDefaultValue<RewardedAdTimedBoosterSpeedUpContentModel>(null);

            // The speed-up ad button is deactivated on every timer refresh.
            this.speedAdButton.gameObject.SetActive(false);

        }

        private void OnWatchSpeedUpAdClicked() {
            this.speedAd.Invoke();
        }
        #endregion

        protected override void OnModelChanged() {
            this.icon.AssetBundleEntryModel = this.Model.Content.LargeIcon;
            this.buyButton.Setup(this.Model.PriceToInstantOpen);
            this.UpdateTimer();
            this.lureText.SetAmount(this.Model.BoosterModel.LureCardsAmount);
            // Startable boosters get the NORMAL button layout; all others get BUY.
            buttonStateSwitch.Switch((this.Model.CanBeStarted ? ContestBoosterPopupButtonStateSwitch.State.NORMAL : ContestBoosterPopupButtonStateSwitch.State.BUY ));
            leagueElement.Setup(this.Model.League);

            // The soft currency reward is shown as a range, so a Min of 50 and a Max of 120 gives
            // "50 ~ 120".
            var scAmount = this.Model.BoosterModel.PackElements.GetResourceAmount(ResourceType.SOFT_CURRENCY);
            this.scText.Text = scAmount.Min + " ~ " + scAmount.Max;

            this.adButton.gameObject.SetActive(false);
        }

        #region Events
        private void OnBuyButtonClicked() {
            this.instantOpen.Invoke(this.Model);
        }

        /// <summary>
        /// The popup hides before either event fires. An opening booster is claimed and an idle one
        /// is started.
        /// </summary>
        private void OnOpenButtonClicked() {
            this.Hide();
            if (this.Model.IsDuringOpen) {
                this.claimOpen.Invoke(this.Model);
            }
            else {
                this.startOpen.Invoke(this.Model);
            }
        }

        /// <summary>
        /// Hides in every case but claims only an opening booster; otherwise the click just closes
        /// the popup.
        /// </summary>
        private void OnOpenArrivedClicked()
        {
            this.Hide();
            if (this.Model.IsDuringOpen)
            {
                this.claimOpen.Invoke(this.Model);
            } 
        }

        /// <summary>
        /// The ad sent along is the RewardedAdTimedBoosterContentModel fetched from the tooltip's
        /// own models.
        /// </summary>
        private void OnWatchAdClicked() {
            this.watchAd.Invoke(this.Model, this.GetModel<RewardedAdTimedBoosterContentModel>());
        }
        #endregion

    }
}
