/*
 * Holds a championship reward built in the inspector, with its place, claimable reward and
 * championship id. An editor action converts it to a ChampionshipRewardMessage and sends it as an
 * asynchronous response.
 */
using UnityEngine;
using Dallato;
using ProtoBuf;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers.Network {
	public class StubChampionshipProcessor : StubRequestProcessor {
		[SerializeField]
		ChampionshipRewardMessageData championshipReward;

		[StubEditorMethod]
		public void SendRewards() {
			GenerateAsynchronousResponse(championshipReward.ToProto());
		}

		#region Classes

		[System.Serializable]
		public class ChampionshipRewardMessageData {
			public int place;
			public ClaimableRewardData reward;
			public string championshipId;

			public ChampionshipRewardMessage ToProto() {
				// The reward is converted without a check, so it must be set.
				return new ChampionshipRewardMessage() { place = place, reward = reward.ToProto(), championshipId = championshipId };
			}
		}

		#endregion

	}
}
