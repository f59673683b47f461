/*
 * Fakes in-app purchases: the init request always succeeds and echoes the item id, and receipt
 * verification also succeeds, followed by a completion message that carries the reward configured
 * in the Inspector.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class StubInAppProcessor : StubRequestProcessor
	{
		[SerializeField]
		private ClaimableRewardData reward;

		public void ProcessRequest(InAppPurchaseInitRequest request, List<IExtensible> result)
		{
			var reply = new InAppPurchaseInitReply
			{
				result = true,
				itemId = request.itemId,
				txId = ""
			};
			result.Add(reply);
		}

		public void ProcessRequest(InAppPurchaseVerifyReceiptRequest request, List<IExtensible> result)
		{
			var reply = new InAppPurchaseVerifyReceiptReply
			{
				result = true,
				itemId = request.itemId
			};
			// The verify reply goes in before the completion message, so whoever reads the result
			// list sees them in that order.
			result.Add(reply);

			var completedMessage = new InAppPurchaseCompletedMessage
			{
				itemId = request.itemId,
				result = InAppPurchaseCompletedMessage.Result.Success,
				reward = reward.ToProto()
			};
			result.Add(completedMessage);
		}
	}
}
