/*
 * Keeps one duel side's score as points per fish id and compares it with the linked rival side,
 * both overall and per fish. UpdateScores replaces the whole score table from the server's list,
 * and the caller links the two sides through Rival; without a rival, every comparison is made
 * against zero.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    /// <summary>
    /// One side of a duel: who it is, the points per fish, and the rod and perks shown after the
    /// duel. Status and GetFishStatus are told from this side against the rival.
    /// </summary>
    public class DuelPlayerModel
    {
        private readonly Dictionary<string, int> pointsPerFish = new Dictionary<string, int>();

        public DuelPlayerModel(PlayerProfileModel profile)
        {
            Profile = profile;
        }

        public PlayerProfileModel Profile { get; private set; }

        public DuelPlayerModel Rival { get; set; }

        public RodModel Rod { get; private set; }

        public List<BasePerkModel> Perks { get; private set; }

        public int SumOfPoint { get { return pointsPerFish.Values.Sum(); } }

        /// <summary>
        /// With no rival set, any positive total reads as winning and a zero total as a draw.
        /// </summary>
        public DuelWinningStatus Status { get { return Compare(SumOfPoint, Rival == null ? 0 : Rival.SumOfPoint); } }

        public int GetPointsForFish(string fishId)
        {
            int points;
            return pointsPerFish.TryGetValue(fishId, out points) ? points : 0;
        }

        public DuelWinningStatus GetFishStatus(string fishId)
        {
            return Compare(GetPointsForFish(fishId), Rival == null ? 0 : Rival.GetPointsForFish(fishId));
        }

        public void UpdateScores(IEnumerable<DuelFishScore> scores)
        {
            // Clearing first means a fish missing from the new list scores zero again; a repeated
            // fish id keeps its last score.
            pointsPerFish.Clear();
            foreach (DuelFishScore score in scores)
            {
                pointsPerFish[score.fishId] = score.points;
            }
        }

        public void UpdateGear(RodModel rod, List<BasePerkModel> perks)
        {
            Rod = rod;
            Perks = perks;
        }

        /// <summary>
        /// Told from the first argument's side: 120 against 90 gives PLAYER_WINNING, 90 against 90
        /// gives DRAW.
        /// </summary>
        private static DuelWinningStatus Compare(int mine, int rivals)
        {
            if (mine > rivals)
            {
                return DuelWinningStatus.PLAYER_WINNING;
            }
            return mine < rivals ? DuelWinningStatus.OPPONENT_WINNING : DuelWinningStatus.DRAW;
        }
    }
}
