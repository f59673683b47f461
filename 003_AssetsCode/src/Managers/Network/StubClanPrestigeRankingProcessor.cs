/*
 * Answers the clan prestige ranking request with one reply built from a serialized template,
 * ignoring the request's contents. Left unedited, the template sends an empty entry list, place 1
 * and 100 prestige points.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class StubClanPrestigeRankingProcessor : StubRequestProcessor
	{
		[SerializeField] private GetClanPrestigeRankingReplyData getRankingReply;

		public void ProcessRequest(GetClanPrestigeRankingRequest request, List<IExtensible> result)
		{
			result.Add(getRankingReply.ToProto());
		}

		[System.Serializable]
		public class GetClanPrestigeRankingReplyData
		{
			public List<ClanEventPrestigeRankingEntryData> entries = new List<ClanEventPrestigeRankingEntryData>();
			/// <summary>
			/// Each Specified flag decides whether its value is copied; clearing one leaves that
			/// property of the reply untouched.
			/// </summary>
			public bool myClanPlaceSpecified = true;
			public int myClanPlace = 1;
			public bool myClanPrestigePointsSpecified = true;
			public int myClanPrestigePoints = 100;
			
			public GetClanPrestigeRankingReply ToProto()
			{
				var result = new GetClanPrestigeRankingReply();
				
				if(myClanPlaceSpecified)
					result.myClanPlace = myClanPlace;
				
				if (myClanPrestigePointsSpecified)
					result.myClanPrestigePoints = myClanPrestigePoints;

				result.entries.AddRange(entries.Select(e => e.ToProto()));

				return result;
			}
		}

		[System.Serializable]
		public class ClanEventPrestigeRankingEntryData
		{
			public int place;
			public StubRequestProcessor.ClanInfoData info;
			public int score;
			
			/// <summary>
			/// Reuses the ClanEventRankingEntry message from clan events but fills only place, info
			/// and score, leaving prestigePointsDelta unset. info must be non-null.
			/// </summary>
			public ClanEventRankingEntry ToProto()
			{
				return new ClanEventRankingEntry()
				{
					place = place,
					info = info.ToProto(),
					score = score
				};
			}
		}
	}
}
