using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// The outcome of a duel as the server tells it when the duel ends: who won, the trophies,
    /// hooks (anchors) and soft currency earned, the booster won and the leagues before and after.
    /// </summary>
    public class DuelFinishModel
    {
        public DuelFinishModel(DuelFinishedMessage msg, ClaimableRewardModel reward, ClaimableRewardModel duelReward)
        {
            Result = ToWinningStatus(msg.result);
            GainTrophies = msg.gainTrophies;
            EarnedAnchors = msg.earnedAnchors;
            EarnedClanAnchors = msg.earnedClanAnchors;
            CanParticipateInChest = msg.canParticipateInChest;
            ScReward = msg.scReward;
            TimedBoosterId = string.IsNullOrEmpty(msg.timedBoosterId) ? null : msg.timedBoosterId;
            Reward = reward;
            DuelReward = duelReward;
            PreviousLeague = LiveContent.GetLeague(msg.previousLeagueId);
            FinishLeague = LiveContent.GetLeague(msg.finishLeagueId);
        }

        public DuelWinningStatus Result { get; private set; }

        public int GainTrophies { get; private set; }

        public int EarnedAnchors { get; private set; }

        public int EarnedClanAnchors { get; private set; }

        public bool CanParticipateInChest { get; private set; }

        public int ScReward { get; private set; }

        /// <summary>The id of the timed booster won, or null when none was won.</summary>
        public string TimedBoosterId { get; private set; }

        public TimedBoosterContentModel Booster { get { return TimedBoosterId == null ? null : LiveContent.GetTimedBooster(TimedBoosterId); } }

        public ClaimableRewardModel Reward { get; private set; }

        public ClaimableRewardModel DuelReward { get; private set; }

        public LeagueContentModel PreviousLeague { get; private set; }

        public LeagueContentModel FinishLeague { get; private set; }

        private static DuelWinningStatus ToWinningStatus(DuelResult result)
        {
            switch (result)
            {
                case DuelResult.WIN:
                    return DuelWinningStatus.PLAYER_WINNING;
                case DuelResult.LOOSE:
                    return DuelWinningStatus.OPPONENT_WINNING;
                default:
                    return DuelWinningStatus.DRAW;
            }
        }
    }
}
