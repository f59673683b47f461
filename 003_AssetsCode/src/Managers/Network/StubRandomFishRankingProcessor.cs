/*
 * Invents a world record for every requested fish id: a small fish with random points, a weight
 * derived from them, and a made-up record holder whose id is the fish id.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class StubRandomFishRankingProcessor : StubRequestProcessor
	{

		public void ProcessRequest(WorldFishRecordRequest request, List<IExtensible> result)
		{
			var reply = new WorldFishRecordReply();
			request.fishIds.ForEach(id =>
			{
				var record = new WorldFishRecordEntry
				{
					fishId = id,
					worldRecord = new WorldFishRecord
					{
						fish = new FishInstance
						{
							fishId = id,
							stats = new CaughtFishStats
							{
								fishSizeId = "small",
								points = Random.Range(10, 100)
							}
						}
					}
				};
				// Integer Random.Range excludes its upper bound, so points run from 10 to 99 and
				// weight from 1.0 to 9.9; for example, 42 points give a weight of 4.2.
				record.worldRecord.fish.stats.weight = 0.1f * record.worldRecord.fish.stats.points;

				record.worldRecord.player = new PlayerGeneralInfo
				{
					id = id,
					name = "najlepszy " + id,
					leagueId = "rank_1_roach",
					country = "pl"
				};
				reply.entries.Add(record);
			});

			result.Add(reply);
		}
	}
}
