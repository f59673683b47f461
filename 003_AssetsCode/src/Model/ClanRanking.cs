/*
 * Turns clan ranking replies into view models, where each reply entry becomes a
 * ClanRankingEntryModel holding a ClanModel and its place. The trophy ranking and the prestige
 * ranking each have their own reply type and entry constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Clans
{
	public class ClanRankingEntryModel
	{
		public ClanRankingEntryModel(ClanRankingEntry msg, PlayerProfileModel me, ContentModel content)
		{
			// Built empty and then filled from msg.info, whereas the prestige constructor passes
			// the info directly to ClanModel.
			Clan = new ClanModel(me, content, null);
			Clan.Update(msg.info, content);
			Place = msg.place;
			Trophies = msg.trophies;
		}
		
		/// <summary>A row of the clan prestige ranking.</summary>
		public ClanRankingEntryModel(ClanEventRankingEntry msg, PlayerProfileModel me)
		{
			Clan = new ClanModel(msg.info, me, null);
			Place = msg.place;
		}

		public ClanModel Clan { get; private set; }
		public int Place { get; private set; }
		/// <summary>
		/// Set only for trophy ranking rows, so prestige rows keep 0.
		/// </summary>
		public int Trophies { get; private set; }
		public int PrestigePoints { get { return Clan.PrestigePoints; } }
	}
	
	public class ClanRankingModel
	{
		public ClanRankingModel(GetClanRankingReply reply, PlayerProfileModel me, ContentModel content)
		{
			// ToList runs the projection once, so repeated enumeration of Entries reuses the same
			// entry models.
			Entries = reply.entries.Select(e => new ClanRankingEntryModel(e, me, content)).ToList();	
		}

		public ClanRankingModel(GetClanPrestigeRankingReply reply, PlayerProfileModel me)
		{
			Entries = reply.entries.Select(e => new ClanRankingEntryModel(e, me)).ToList();
		}

		public IEnumerable<ClanRankingEntryModel> Entries { get; private set; }
	}
}
