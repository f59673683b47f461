/*
 * Answers a world fish ranking request with made-up data. The player's own record comes from
 * inspector fields. It is followed by recordCount generated entries whose points and weight start
 * at the configured maxima and step downward, so the list reads best first. Player names, levels,
 * ranks and trophies are random.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers.Network {
	public class StubBiggestFishProcessor : StubRequestProcessor {
		[SerializeField]
		private int myRecordPoints = 200;
		[SerializeField]
		private float myRecordWeight = 2;
		[SerializeField]
		private int recordCount = 100;
		[SerializeField]
		private int maxPoints = 5000;
		[SerializeField]
		private float maxWeight = 200f;
		[SerializeField]
		private string league = "rank_1_roach";

		public void ProcessRequest(WorldFishRankingRequest request, List<IExtensible> result) {
			WorldFishRankingReply rankingReply = new WorldFishRankingReply() { myRecord = new CaughtFishStats() { points = myRecordPoints, weight = myRecordWeight, fishSizeId = "big" } };
			int currentPoints = maxPoints;
			float currentWeight = maxWeight;
			for (int i = 0; i < recordCount; i++) {
				// The int overload of Random.Range excludes its upper bound, so points drop by 0
				// to 4 per entry; with 5000 and 100 entries the last one has 4600 to 5000.
				currentPoints -= Random.Range(0, 5); 
				// The float overload drops weight by 1 to 2 per entry, so from 200 over 100
				// entries it ends between 0 and 100.
				currentWeight -= Random.Range(1, 2f);
				WorldFishRankingEntry entry = new WorldFishRankingEntry() { fish = new CaughtFishStats(){points = currentPoints, weight = currentWeight, fishSizeId="average"},
					place = i+1, playerInfo = new PlayerGeneralInfo() {country = "pl", id="user"+i, level = Random.Range(10,50), name = "user "+ Random.Range(1,200), rank = Random.Range (98,287), throphies = Random.Range (4,987), leagueId = league}
				};
				rankingReply.entries.Add(entry);
			}
			result.Add(rankingReply);
		}
	}
}
