/*
 * Wraps a StatusBarElement behind the StatusBar interface so callers deal with this object instead
 * of the element. Setup, PvpVisible and both animation-target widgets forward straight to
 * Component with no extra logic. In Awake it subscribes to the element's six navigation events and
 * re-raises each through its own matching event, so outside listeners attach here. The inspector
 * flag for the PvP part is pushed to the element once, at the end of Awake.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using UnityEngine;

namespace Assets.Code.Components.StatusBar
{
    public class StatusBarElementInjector : TemplatedInjector<StatusBarElement>, StatusBar
    {
        /// <summary>
        /// Each event is re-raised by the handler below that matches it, and stays null while
        /// nobody has subscribed.
        /// </summary>
        public event Action showPlayerProfile;
        public event Action showChampionship;
        public event Action showBiggestFishRanking;
        public event Action showPvp;
        public event Action showInAppPurchases;
        /// <summary>
        /// Raised from the element's showScInAppPurchases event through OnShowScInAppPurchases.
        /// </summary>
        public event Action showScrInAppPurchases;

        /// <summary>
        /// Inspector default for the PvP section, copied to Component.PvpVisible in Awake; after
        /// that, the PvpVisible property controls it.
        /// </summary>
        [SerializeField] private bool showPvpPart = true;

        public bool PvpVisible
        {
            get { return Component.PvpVisible; }
            set { Component.PvpVisible = value; }
        }

        public Widget TargetAnimationSC
        {
            get { return Component.TargetAnimationSC; }
        }

        public Widget TargetAnimationHC
        {
            get { return Component.TargetAnimationHC; }
        }

        public void Setup(ContentModel content, PlayerModel playerModel, GameObjectModel collectionsCountModel,
            IEnumerable<AchievementModel> achievements, IEnumerable<SimpleAmountNotification> unreadInboxMessages,
            ChampionshipProgressModel championshipProgressNotification, AmountNotification rankingNotification,
            LevelContentModel currentLevel, LevelContentModel nextLevel)
        {
            Component.Setup(content, playerModel, collectionsCountModel, achievements, unreadInboxMessages,
                championshipProgressNotification, rankingNotification, currentLevel, nextLevel);
        }

        /// <summary>
        /// The subscriptions and the PvpVisible write come after base.Awake, and every handler
        /// below only relays one element event to this object's listeners.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            Component.showPlayerProfile += OnShowPlayerProfile;
            Component.showChampionship += OnShowChampionship;
            Component.showBiggestFishRanking += OnShowBiggestFishRanking;
            Component.showPvp += OnShowPvp;
            Component.showInAppPurchases += OnShowInAppPurchases;
            Component.showScInAppPurchases += OnShowScInAppPurchases;

            Component.PvpVisible = showPvpPart;
        }

        protected override void OnDestroy()
        {
            showPlayerProfile = null;

            base.OnDestroy();
        }

        /// <summary>
        /// Relays only when at least one listener is attached; with none, the element's signal is
        /// dropped.
        /// </summary>
        private void OnShowPlayerProfile()
        {
            if (showPlayerProfile != null)
                showPlayerProfile();
        }

        private void OnShowChampionship()
        {
            if (showChampionship != null)
                showChampionship();
        }

        private void OnShowBiggestFishRanking()
        {
            if (showBiggestFishRanking != null)
                showBiggestFishRanking();
        }

        private void OnShowPvp()
        {
            if (showPvp != null)
                showPvp();
        }

        private void OnShowInAppPurchases()
        {
            if (showInAppPurchases != null)
                showInAppPurchases();
        }

        private void OnShowScInAppPurchases()
        {
            if (showScrInAppPurchases != null)
                showScrInAppPurchases();
        }
    }
}
