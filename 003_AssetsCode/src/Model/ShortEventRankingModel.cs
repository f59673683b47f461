/*
 * Turns a GetEventRankingReply into ranking entry models for the global list, the player's clan
 * members and the clans. The player's own rows, Me and MeInClan, are built from the local profile
 * with the reply's place and score, not from a list entry. The two-argument constructor uses
 * LiveContent.Current as content.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content;

namespace Assets.Code.Model.Events.ShortEvents
{
    using Clans;
	public class ShortEventRankingModel
	{
		public ICollection<ShortEventRankingEntryModel> Ranking { get; private set; }
		public ShortEventRankingEntryModel Me { get; private set; }
		public bool HasClanRanking { get; private set; }
		public ICollection<ShortEventRankingEntryModel> RankingInClan { get; private set; }
		public ShortEventRankingEntryModel MeInClan { get; private set; }
		public ICollection<ShortEventClanRankigEntryModel> ClanRanking { get; private set; }
		public ShortEventClanRankigEntryModel MyClan { get; private set; }


		public ShortEventRankingModel(PlayerProfileModel playerProfile, GetEventRankingReply proto)
			: this(playerProfile, proto, LiveContent.Current)
		{
		}

		public ShortEventRankingModel(PlayerProfileModel playerProfile, GetEventRankingReply proto, ContentModel content)
		{
			this.Ranking = proto.ranking.ConvertAll(
				(EventRankingEntry entry) => new ShortEventRankingEntryModel(entry, content)
			);

			this.Me = new ShortEventRankingEntryModel(playerProfile, proto.myPlace, proto.myScore);

			// Without clanRankings, HasClanRanking stays false and all clan collections and
			// entries stay null.
			if(proto.clanRankings != null)
			{

				HasClanRanking = true;

				RankingInClan   = proto.clanRankings.membersRankingEntries.ConvertAll(
					(EventRankingEntry entry) => new ShortEventRankingEntryModel(entry, content)
				);

				MeInClan = new ShortEventRankingEntryModel(playerProfile, proto.clanRankings.myPlace, proto.clanRankings.myScore);

				ClanRanking = proto.clanRankings.clansRankingEntries.ConvertAll(
					(EventClanRankingEntry entry) => new ShortEventClanRankigEntryModel(playerProfile, entry, content)
				);

				// MyClan is set only when the reply carries the player's clan info; otherwise it
				// stays null even when clan rankings are present.
				if(proto.clanRankings.myClanInfo != null)
				{

					var clanModel = new ClanModel(playerProfile, content, null);
					clanModel.Update(proto.clanRankings.myClanInfo, content);

					MyClan =  new ShortEventClanRankigEntryModel(
						playerProfile, 
						clanModel,
						proto.clanRankings.myClanPlace, 
						proto.clanRankings.myClanScore);
				}
				




			}

		}
	}
}
