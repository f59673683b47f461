/*
 * Implements StatusBar with no visual element behind it. Setup ignores all its arguments, none of
 * the six events is ever raised, PvpVisible always reads true and discards writes, and both
 * animation targets are null.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Components.StatusBar
{
    public class StubStatusBar : StatusBar
    {
        public event Action showPlayerProfile;
        public event Action showChampionship;
        public event Action showBiggestFishRanking;
        public event Action showPvp;
        public event Action showInAppPurchases;
        public event Action showScrInAppPurchases;

        public void Setup(ContentModel content, PlayerModel playerModel, GameObjectModel collectionsCountModel,
            IEnumerable<AchievementModel> achievements, IEnumerable<SimpleAmountNotification> unreadInboxMessages,
            ChampionshipProgressModel championshipProgressNotificatio, AmountNotification rankingNotification,
            LevelContentModel currentLevel, LevelContentModel nextLevel)
        {
        }

        public bool PvpVisible
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Code that animates toward TargetAnimationSC or TargetAnimationHC gets null here and has
        /// to handle it.
        /// </summary>
        public Widget TargetAnimationSC
        {
            get { return null; }
        }

        public Widget TargetAnimationHC
        {
            get { return null; }
        }
    }
}
