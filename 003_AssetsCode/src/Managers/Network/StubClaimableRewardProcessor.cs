/*
 * Echoes each reward part claim back as claimed, copying the part and reward ids from the request.
 * When a login reply arrives, it pushes the configured after-login rewards together as one
 * asynchronous message.
 */
using UnityEngine;
using System.Collections.Generic;
using Dallato;
using ProtoBuf;
using Assets.Code.Model.Proto;
using System.Linq;
using Dallato.Options;

namespace Assets.Code.Managers.Network {
	public class StubClaimableRewardProcessor : StubRequestProcessor {
		[SerializeField]
		ClaimableRewardData[] rewardsToClaimAfterLogin;


		public void ProcessRequest(ClaimRewardPartRequest request, List<IExtensible> result) {
			result.Add(new ClaimRewardPartReply() { claimedPartId = request.partId, claimedRewardId = request.rewardId});
		}

		/// <summary>
		/// Runs off the login reply, whose contents are not read. An empty array sends nothing.
		/// </summary>
		public void ProcessResponse(LoginReply reply) {
			if (rewardsToClaimAfterLogin.Length == 0) {
				return;
			}

			AfterLoginClaimableRewards rewards = new AfterLoginClaimableRewards();
			rewards.rewards.AddRange(rewardsToClaimAfterLogin.Select(r => r.ToProto()));
			GenerateAsynchronousResponse(rewards);
		}
	}
}
