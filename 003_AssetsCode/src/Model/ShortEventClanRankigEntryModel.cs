/*
 * Holds one clan's place and points in a short event clan ranking. The proto constructor builds a
 * fresh ClanModel and fills it from the entry's clan info. The other constructor reuses an
 * existing ClanModel, as ShortEventRankingModel does for the player's own clan.
 */
using Assets.Code.Model;
using Assets.Code.Model.Clans;
using Proto = Assets.Code.Model.Proto;
using Assets.Code.Model.Player;
using Assets.Code.Enums;
using Assets.Code.Model.Content;

namespace Assets.Code.Model.Events.ShortEvents
{
    public class ShortEventClanRankigEntryModel
    {
        public ClanModel Clan { get; private set; }
        public int Place { get; private set; }
        public int Points { get; private set; }

        public ShortEventClanRankigEntryModel(PlayerProfileModel myProfile, Proto.EventClanRankingEntry entry, ContentModel content)
        {
			Clan = new ClanModel(myProfile, content, null);
			Clan.Update(entry.clanInfo, content);

			Place = entry.place;
			Points = entry.points;
        }

		public ShortEventClanRankigEntryModel(PlayerProfileModel myProfile, ClanModel clanModel, int place, int points)
		{
			Clan = clanModel;

			Place = place;
			Points = points;
		}
    }
}
