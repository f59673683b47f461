/*
 * Holds one player's place and points in an event ranking. The proto constructor delegates to the
 * plain one, building a PlayerProfileModel from the entry's player info.
 */
using Proto =  Assets.Code.Model.Proto;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content;


namespace Assets.Code.Model.Events.ShortEvents
{
	public class ShortEventRankingEntryModel
	{
		public  int Place { get; private set; }
		public PlayerProfileModel Profile { get; private set;}
		public int Points { get; private set; }


		public ShortEventRankingEntryModel(Proto.EventRankingEntry entry, ContentModel content): this(new PlayerProfileModel(entry.playerInfo), entry.place, entry.points)
		{

		}

		public ShortEventRankingEntryModel(PlayerProfileModel profile, int place, int points)
		{
			Place = place;
			Points = points;
			Profile = profile;

		}
	}
}
