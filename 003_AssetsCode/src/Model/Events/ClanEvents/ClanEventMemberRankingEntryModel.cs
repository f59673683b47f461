using Assets.Code.Model.Player;

namespace Assets.Code.Model.Events.ClanEvents
{
    /// <summary>A clan member's row in a clan event ranking: place, profile and points.</summary>
    public class ClanEventMemberRankingEntryModel
    {
        public ClanEventMemberRankingEntryModel(int place, PlayerProfileModel profile, int points)
        {
            Place = place;
            Profile = profile;
            Points = points;
        }

        public int Place { get; private set; }

        public PlayerProfileModel Profile { get; private set; }

        public int Points { get; private set; }
    }
}
