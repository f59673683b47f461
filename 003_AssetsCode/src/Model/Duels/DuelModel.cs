/*
 * Holds one duel on the client, from its start, a reconnect, a tutorial start or a bare finish,
 * through the server's status updates to the result. The three public start constructors feed one
 * private constructor, which links both sides as rivals and then builds the chat, opponent-action,
 * lure-hand, AB bonus and share parts through CreateParts. Each status message re-syncs the end
 * time, the scores, the opponent's casts and chat. The finish message replaces the fish and lures,
 * creates the sides if none exist yet, sets both sides' gear and the share option, and stops the
 * lure hand.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Item.ExtendedGear;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// A duel being fought or just ended: the fishery and the fish that count, both sides with
    /// their points, the time left, the opponent's casts, the chat and, once it ended, the
    /// outcome. Every status from the server signals an update.
    /// </summary>
    public class DuelModel : BaseUpdatableModel
    {
        /// <summary>
        /// An empty duel, for a finish that arrives with no start seen in this session. The sides
        /// are filled in by the finish.
        /// </summary>
        public DuelModel()
        {
            // Player and Opponent stay null here until the finish message creates them from its
            // opponent profile.
            Fish = new List<FishContentModel>();
            FishLures = new List<LureModel>();
            // With a null player, the lure hand gets no settings and level 0, so it never
            // schedules its hint.
            CreateParts(null);
        }

        public DuelModel(DuelStartMessage msg, List<LureModel> fishLures, DuelInitModel initModel, PlayerProfileModel player)
            : this(initModel.FisheryModel, msg.fishIds, fishLures, player, initModel.Opponent, msg.lifeTime)
        {
        }

        public DuelModel(AfterLoginDuelStatusMessage msg, FisheryContentModel fishery, List<LureModel> fishLures, PlayerProfileModel opponent, PlayerProfileModel player)
            : this(fishery, msg.inDuelInfo.fishInDuelIds, fishLures, player, opponent, msg.inDuelInfo.lifeTime)
        {
            // A reconnect restores the points both sides already earned.
            UpdateScores(msg.inDuelInfo);
        }

        public DuelModel(TutorialDuelStartMessage msg, PlayerProfileModel player, List<LureModel> fishLures)
            : this(LiveContent.GetFishery(msg.fisheryId), msg.inDuelInfo.fishInDuelIds, fishLures, player, new PlayerProfileModel(msg.opponent), msg.inDuelInfo.lifeTime)
        {
            IsTutorialDuel = true;
        }

        private DuelModel(FisheryContentModel fishery, IEnumerable<string> fishIds, List<LureModel> fishLures, PlayerProfileModel player, PlayerProfileModel opponent, int lifeTime)
        {
            FisheryModel = fishery;
            // Fish keeps the message's order, which FishLures must follow index for index.
            Fish = fishIds.Select(LiveContent.GetFish).ToList();
            FishLures = fishLures;
            CreateSides(player, opponent);
            // The message gives seconds left, stored as an absolute moment: at TimeFromStart 100
            // with lifeTime 60, EndTimestamp is 160, and at 130.4 LifeTime shows ceil(29.6) = 30.
            EndTimestamp = Timer.TimeFromStart + lifeTime;
            State = DuelState.IN_PROGRESS;
            // CreateParts reads the player's level to decide whether the lure hand may be shown.
            CreateParts(player);
        }

        public FisheryContentModel FisheryModel { get; private set; }

        /// <summary>The fish that count in this duel, in the server's order.</summary>
        public List<FishContentModel> Fish { get; private set; }

        /// <summary>The player's lure for each fish, at the same index as Fish.</summary>
        public List<LureModel> FishLures { get; private set; }

        public DuelPlayerModel Player { get; private set; }

        public DuelPlayerModel Opponent { get; private set; }

        public DuelState State { get; private set; }

        /// <summary>The moment (on Timer's clock) at which the duel time runs out.</summary>
        public float EndTimestamp { get; private set; }

        /// <summary>Whole seconds left until EndTimestamp, never below zero.</summary>
        public int LifeTime { get { return Mathf.Max(0, Mathf.CeilToInt(EndTimestamp - Timer.TimeFromStart)); } }

        public bool IsTutorialDuel { get; private set; }

        public bool AgainstBot { get; private set; }

        public DuelSettingsModel Settings { get { return LiveContent.DuelSettings; } }

        public DuelChatModel Chat { get; private set; }

        public DuelOpponentActionModel OpponentAction { get; private set; }

        public DuelLureHandModel LureHandModel { get; private set; }

        public DuelBonusABOptionsModel AB_ShowBonus { get; private set; }

        /// <summary>The outcome; null until the duel has finished.</summary>
        public DuelFinishModel DuelFinish { get; private set; }

        public DuelShareModel Share { get; private set; }

        /// <summary>The opponent's gear as the finish message gives it; null before, or when it gives none.</summary>
        private ExtendedGearSimpleInfo opponentGearInfo;
        /// <summary>
        /// The gear content is looked up from the stored id on every read.
        /// </summary>
        private ExtendedGearContentModel OpponentGear { get { return opponentGearInfo == null ? null : LiveContent.GetExtendedGear(opponentGearInfo.gearId); } }
        public bool OpponentGearPremium { get { return opponentGearInfo != null && opponentGearInfo.isPremium; } }
        /// <summary>
        /// Premium gear shows its premium duel icon and other gear its basic one; both icons are
        /// null without gear info.
        /// </summary>
        public AssetBundleEntryModel OpponentGearIcon { get { return OpponentGear == null ? null : OpponentGearPremium ? OpponentGear.PremiumDuelIcon : OpponentGear.BasicDuelIcon; } }
        public AssetBundleEntryModel OpponentExtendedGearIcon { get { return OpponentGear == null ? null : OpponentGear.ExtendedGearPackIcon; } }

        /// <summary>The won booster's parameters for the player's league; null until set.</summary>
        public BoosterParamsContentModel TimedBoosterParamsContentModel { get; private set; }

        public void Update(DuelStatusMessage msg)
        {
            // Once finished, a late status cannot move the state back; any status other than
            // playing counts as time up.
            if (State != DuelState.FINISHED)
            {
                State = msg.status == DuelStatusMessage.Status.STATUS_PLAYING ? DuelState.IN_PROGRESS : DuelState.TimeIsUp;
            }
            // Each status re-syncs the end time with the server, so local clock drift does not
            // build up.
            EndTimestamp = Timer.TimeFromStart + msg.inDuelInfo.lifeTime;
            UpdateScores(msg.inDuelInfo);
            // Ended casts are queued in OpponentAction, oldest first, for the view to pop.
            OpponentAction.Update(msg.opponentFishing, msg.opponentCaughtFish.Select(f => new OpponentFishingAction(f)));
            // Each chat id goes to the chat model in the order the message lists it.
            msg.opponentChatIds.ForEach(Chat.NotifyOpponentChat);
            SignalUpdate();
        }

        public void Update(DuelFinishedMessage msg, ClaimableRewardModel reward, ClaimableRewardModel duelReward, List<LureModel> fishLures, PlayerProfileModel player, ExtendedGearModel extendedGear, RodModel rod)
        {
            State = DuelState.FINISHED;
            DuelFinish = new DuelFinishModel(msg, reward, duelReward);
            // The finish message's fish list replaces the one from the start.
            Fish = msg.fishIds.Select(LiveContent.GetFish).ToList();
            FishLures = fishLures;
            // Sides exist already unless the duel began with the parameterless constructor.
            if (Player == null)
            {
                CreateSides(player, new PlayerProfileModel(msg.opponentProfile));
            }
            UpdateScores(msg.inDuelInfo);
            // extendedGear must not be null, since its perks are read here.
            Player.UpdateGear(rod, extendedGear.Perks);
            opponentGearInfo = msg.opponentGearInfo;
            // The opponent's gear is set only when the message carries it; its rod is built at the
            // opponent's level.
            if (msg.opponentGearInfo != null)
            {
                Opponent.UpdateGear(RodModel.CreateFromRodInfo(msg.opponentGearInfo.rod, true, Opponent.Profile.Level), BasePerkModel.CreateFromSimpleExtendedGearInfo(msg.opponentGearInfo));
            }
            AgainstBot = msg.againstBot;
            Share = new DuelShareModel(msg.shareAvailable);
            // Cancels a lure hint still pending, so it does not appear after the finish.
            LureHandModel.Stop();
            SignalUpdate();
        }

        public void Update(SendDuelResultToClanWallReply reply)
        {
            // Valid only after a finish, since before it Share comes from CreateParts with sharing
            // off.
            Share.Update(reply);
        }

        public void Update(BoosterParamsContentModel timedBoosterParams)
        {
            TimedBoosterParamsContentModel = timedBoosterParams;
        }

        private void CreateSides(PlayerProfileModel player, PlayerProfileModel opponent)
        {
            Player = new DuelPlayerModel(player);
            Opponent = new DuelPlayerModel(opponent);
            // Each side keeps a reference to the other, so either can compare itself against its
            // rival.
            Player.Rival = Opponent;
            Opponent.Rival = Player;
        }

        private void CreateParts(PlayerProfileModel player)
        {
            Chat = new DuelChatModel(LiveContent.DuelSettings.MinimalTimeBetweenChatMessages);
            OpponentAction = new DuelOpponentActionModel();
            LureHandModel = new DuelLureHandModel(player == null ? null : LiveContent.DuelSettings, player == null ? 0 : player.Level);
            AB_ShowBonus = new DuelBonusABOptionsModel();
            // Sharing stays off until a finish message replaces this with the server's flag.
            Share = new DuelShareModel(false);
        }

        private void UpdateScores(InDuelInfo info)
        {
            // A missing info leaves both sides' scores as they were; otherwise Player and Opponent
            // must already exist.
            if (info == null)
            {
                return;
            }
            Player.UpdateScores(info.playerFishScores);
            Opponent.UpdateScores(info.opponentFishScores);
        }
    }
}
