/*
 * Holds duel tuning values read once from a DuelSettingsProto. These cover the booster count, fish
 * choice timeout, timings for chat, opponent fish and fishing-fail displays, level caps and delays
 * for the lure hand and duel button hints, the quit-button delay, and the preferred fishery flag.
 * Values are copied in the constructor and exposed as getter-only properties, so they cannot
 * change afterwards. The only behaviour is picking a random waiting-for-opponent tip.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Model.Content.Duels
{
    using Proto.Content;

    public class DuelSettingsModel
    {
        public DuelSettingsModel(DuelSettingsProto msg)
        {
            NumberOfWaitingBoosters = msg.numberOfWaitingBoosters;
            // Stores the same list reference the proto holds, not a copy.
            WaitingForOpponentTips = msg.waitingForOpponentTips;
            FishChooseTimeout = msg.fishChooseTimeout;

            // chat
            ChatEnabled = msg.duelChatEnabled;
            ChatShowTime = msg.duelChatShowTime;

            // opponent fish
            ShowOpponentFish = msg.showOpponentFish;
            OpponentFishShowTime = msg.opponentFishShowTime;

            MinimalTimeBetweenChatMessages = msg.duelChatMinimalTimeBetweenMessages;

            OpponentShowFishingFailTime = msg.opponentFishingFailShowTime;

            // Fixed at 20 seconds here rather than read from the proto, unlike the lure hand level
            // cap on the next line.
            TimeToShowLureHand = 20f;
            MaxLevelToShowLureHand = msg.maxLevelToShowLureHand;

            MaxLevelToShowDuelButtonHint = msg.maxLevelToShowDuelButtonHint;
            TimeToShowDuelButtonHint = msg.timeToShowDuelButtonHint;

            SecondsToDisplayButtonQuitDuel = msg.secondsToDisplayButtonQuitDuel;

            AllowPrefferedFishery = msg.allowPrefferedFishery;
        }

        // ------------------------------------------------ >

        public string Id { get; }

        public int NumberOfWaitingBoosters { get; }

        public List<string> WaitingForOpponentTips { get; }

        public int FishChooseTimeout { get; }

        // -- Chat -- //
        public bool ChatEnabled { get; }

        public float ChatShowTime { get; }

        // -- Opponent fish -- //
        public bool ShowOpponentFish { get; }

        public float OpponentFishShowTime { get; }

        // -- Opponent failed fishing -- //
        public float OpponentShowFishingFailTime { get; }

        public float MinimalTimeBetweenChatMessages { get; }

        public float TimeToShowLureHand { get; }
              
        public int MaxLevelToShowLureHand { get; }

        public int MaxLevelToShowDuelButtonHint { get; }

        public int TimeToShowDuelButtonHint { get; }

        public int SecondsToDisplayButtonQuitDuel { get; }

        public bool AllowPrefferedFishery { get; }

        // ------------------------------------------------ >

        public string GetWaitingForOpponentTip() {
            // The int overload of Random.Range excludes its upper bound, so with 3 tips the index
            // is 0, 1 or 2. An empty list gives index 0 and the indexer throws.
            return WaitingForOpponentTips[UnityEngine.Random.Range(0, WaitingForOpponentTips.Count)];
        }
    }
}
