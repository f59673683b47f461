/*
 * Copies a server ranking row into place, score and a clan model built from the row's clan info.
 */
using Assets.Code.Model.Clans;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Events.ClanEvents
{
    /// <summary>A clan's row in a clan event ranking: place, clan and score.</summary>
    public class ClanEventRankingEntryModel
    {
        public ClanEventRankingEntryModel(ClanEventRankingEntry proto)
        {
            Place = proto.place;
            // Needs the player loaded in Game.Instance, because the clan model takes the player's
            // profile and backpack.
            Clan = new ClanModel(proto.info, Game.Instance.PlayerManager.Player.Profile, Game.Instance.PlayerManager.Player.Backpack);
            Score = proto.score;
        }

        public int Place { get; private set; }

        public ClanModel Clan { get; private set; }

        public float Score { get; private set; }
    }
}
