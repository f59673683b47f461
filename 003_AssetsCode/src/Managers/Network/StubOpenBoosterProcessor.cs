/*
 * Stub request processor that opens a booster locally from inspector-set values. Open pairs each
 * configured lure id with the player's backpack lure and its amount, and looks up the booster
 * content by id. It attaches a reward only when useReward is set, then pushes a BoosterCardsState
 * set up with the resulting opened-booster model.
 */
using Assets.Code.Model;
using Assets.Code.Model.Booster;
using Dallato;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Model.Reward;
using Assets.Code.Model.Content.Item.Booster;

namespace Assets.Code.Managers.Network {
	public class StubOpenBoosterProcessor : StubRequestProcessor {
		[UnityEngine.SerializeField]
		private bool useReward;

		[UnityEngine.SerializeField]
		private RewardData reward;

		[UnityEngine.SerializeField]
		private RewardData.LureFromBoosterData[] lures = new RewardData.LureFromBoosterData[] {
			new RewardData.LureFromBoosterData(){ LureId= "hogfish.lure", Amount = 5 },
			new RewardData.LureFromBoosterData(){ LureId= "mutton.snapper.lure", Amount = 3 },
			new RewardData.LureFromBoosterData(){ LureId= "nassau.grouper.lure", Amount = 11 },
		};

		[UnityEngine.SerializeField]
		private string boosterId = "black_booster";

		[StubEditorMethod]
		public void Open() {
			// Each lure entry is resolved through the player's backpack by its id, so the ids must
			// exist there; the configured Amount is kept as the count shown for that lure.
			List<LureFromBoosterModel> luresList = lures
				.Select(l => new LureFromBoosterModel(game.PlayerManager.Player.Backpack.GetLure(l.LureId), l.Amount))
				.ToList();
			BoosterContentModel boosterContentModel = content.GetBooster(boosterId);
			// The reward is built from the serialized RewardData only when useReward is true;
			// otherwise the model gets null for it.
			OpenedBoosterModel model = new OpenedBoosterModel(
				luresList,
				useReward ? ReceivedRewardModel.CreateFromRewardProto(reward.ToProto(), content, game.PlayerManager.Player.Backpack) : null,
				boosterContentModel);
			game.GameStateMachine.AddState<BoosterCardsState>().Setup(model);
		}
	}
}
