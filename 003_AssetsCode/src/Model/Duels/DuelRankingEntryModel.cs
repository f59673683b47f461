/*
 * Holds one read-only ranking row, built either from a server ranking entry, whose player info
 * becomes a new profile, or from a place, profile and points given directly, as for the player's
 * own row.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    /// <summary>A row of a duel ranking: place, player and trophy points.</summary>
    public class DuelRankingEntryModel
    {
        public DuelRankingEntryModel(DuelRankingEntry proto)
            : this(proto.place, new PlayerProfileModel(proto.playerInfo), proto.points)
        {
        }

        public DuelRankingEntryModel(int place, PlayerProfileModel player, int points)
        {
            Place = place;
            Player = player;
            Points = points;
        }

        public int Place { get; private set; }

        public PlayerProfileModel Player { get; private set; }

        public int Points { get; private set; }
    }
}
