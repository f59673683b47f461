/*
 * Declares the contract for a status bar view. It exposes six parameterless events that a host
 * subscribes to, one Setup call that receives the models to show, a settable PvpVisible flag, and
 * two read-only widgets used as animation targets.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using UnityEngine;


namespace Assets.Code.Components.StatusBar {
    public interface StatusBar {
        event Action showPlayerProfile;
        event Action showChampionship;
        event Action showBiggestFishRanking;
        event Action showPvp;
        event Action showInAppPurchases;
        event Action showScrInAppPurchases;
        /// <summary>
        /// Setup takes both the current and the next level content. The three notification inputs
        /// have different shapes: a sequence of simple amounts, a championship progress model and
        /// one amount notification.
        /// </summary>
        void Setup(ContentModel content, PlayerModel playerModel, GameObjectModel collectionsCountModel, IEnumerable<AchievementModel> achievements, IEnumerable<SimpleAmountNotification> unreadInboxMessages,
            ChampionshipProgressModel championshipProgressNotification, AmountNotification rankingNotification, LevelContentModel currentLevel, LevelContentModel nextLevel);
        bool PvpVisible {
            get;
            set;
        }
        global::Dallato.Widget TargetAnimationSC {
            get;
        }
        global::Dallato.Widget TargetAnimationHC {
            get;
        }
    }
}
