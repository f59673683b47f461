/*
 * Gives the older screens' status bar its currency and experience readouts and turns its taps into
 * public requests. Awake links each button to one of the public delegates, and Setup passes the
 * player's soft and hard currency and the player model to the child elements, which keep
 * themselves current from then on. Callers subscribe to the delegates to open the matching screen.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Assets.Code.View.Elements.StatusBar;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    /// <summary>
    /// The status bar of the older screens: the player's currencies and experience, and buttons
    /// asking for the profile, the championship, the biggest fish ranking and the duels (the duel
    /// button can be hidden). A tap on a currency asks for its shop.
    /// </summary>
    public class StatusBarElement : MonoBehaviour
    {
        public OrderedDelegate showPlayerProfile = new OrderedDelegate();
        public OrderedDelegate showChampionship = new OrderedDelegate();
        public OrderedDelegate showBiggestFishRanking = new OrderedDelegate();
        /// <summary>
        /// Only pvpButton raises this, and PvpVisible can hide that button.
        /// </summary>
        public OrderedDelegate showPvp = new OrderedDelegate();
        public OrderedDelegate showInAppPurchases = new OrderedDelegate();
        public OrderedDelegate showScInAppPurchases = new OrderedDelegate();

        [SerializeField] private ResourceStatusBarElement sc;
        [SerializeField] private ResourceStatusBarElement hc;
        [SerializeField] private ExperienceStatusBarElement xp;
        [SerializeField] private Button profileButton;
        [SerializeField] private Button championshipButton;
        [SerializeField] private Button rankingButton;
        [SerializeField] private Button pvpButton;
        [SerializeField] private Widget targetAnimationSC;
        [SerializeField] private Widget targetAnimationHC;

        public bool PvpVisible
        {
            // activeSelf is the button's own flag, so this can read true while a parent object is
            // inactive.
            get { return pvpButton.gameObject.activeSelf; }
            set { pvpButton.gameObject.SetActive(value); }
        }

        public Widget TargetAnimationSC { get { return targetAnimationSC; } }
        public Widget TargetAnimationHC { get { return targetAnimationHC; } }

        private void Awake()
        {
            // The lambdas drop the Button argument the button passes, because these delegates take
            // none.
            profileButton.clicked += b => showPlayerProfile.Invoke();
            championshipButton.clicked += b => showChampionship.Invoke();
            rankingButton.clicked += b => showBiggestFishRanking.Invoke();
            pvpButton.clicked += b => showPvp.Invoke();
            // The delegates themselves are added to the child elements, so a soft currency tap
            // raises showScInAppPurchases and a hard currency tap raises showInAppPurchases.
            sc.clicked += showScInAppPurchases;
            hc.clicked += showInAppPurchases;
        }

        public void Setup(ContentModel content, PlayerModel playerModel, GameObjectModel collectionsCountModel,
            IEnumerable<AchievementModel> achievements, IEnumerable<SimpleAmountNotification> unreadInboxMessages,
            ChampionshipProgressModel championshipProgressNotification, AmountNotification rankingNotification,
            LevelContentModel currentLevel, LevelContentModel nextLevel)
        {
            // Each child registers on its model here and updates itself on later changes.
            sc.Setup(playerModel.Resources.SoftCurrency);
            hc.Setup(playerModel.Resources.HardCurrency);
            xp.Setup(playerModel);
        }
    }
}
