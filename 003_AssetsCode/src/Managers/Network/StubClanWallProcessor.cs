/*
 * Answers a clan ranking request with entries set in the Inspector, converting each to its
 * protocol form and appending one reply to the result list.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;
using UnityEngine;
using System;

namespace Assets.Code.Managers.Network
{
	public class StubClanWallProcessor : StubRequestProcessor
	{
		[Serializable]
		public class ClanRankingEntryData
		{
			public StubRequestProcessor.ClanInfoData info;
			public int place;
			public int trophies;

			public ClanRankingEntry ToProto()
			{
				return new ClanRankingEntry
				{
					info = info.ToProto(),
					place = place,
					trophies = trophies
				};
			}
		}

		[SerializeField]
		private List<ClanRankingEntryData> rankingEntries;

		public void ProcessRequest(GetClanRankingRequest request, List<IExtensible> result)
		{
			var reply = new GetClanRankingReply();
			// Entries keep their serialized order and their stored place values; nothing is sorted
			// or renumbered here, and an empty list gives an empty reply.
			reply.entries.AddRange(rankingEntries.Select(r => r.ToProto()));
			result.Add(reply);
		}
	}
}
