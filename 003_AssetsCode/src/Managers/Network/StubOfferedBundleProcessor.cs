/*
 * Supplies offered bundles from a list set in the Inspector: whenever a profile reply or player
 * info passes through, its bundle list is cleared and refilled with freshly built copies of that
 * data, and any bundle purchase returns the same configured reward.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;
using UnityEngine;
using System;

namespace Assets.Code.Managers.Network
{
	public class StubOfferedBundleProcessor : StubRequestProcessor
	{
		[Serializable]
		public class OfferData
		{
			public OfferedBundle.Type Type;
			public string Id;
			public string BundleId;
			public int PurchaseCount;
			public int PurchaseLimit = 5;
			public int TimeToExpire = 1000;
		}

		[SerializeField]
		private ClaimableRewardData reward;

		[SerializeField]
		private List<OfferData> data;

		public void ProcessResponse(MyProfileReply reply)
		{
			reply.playerInfo.offeredBundles.Clear();
			reply.playerInfo.offeredBundles.AddRange(GenerateInfo());
		}

		public void ProcessResponse(PlayerInfo reply)
		{
			reply.offeredBundles.Clear();
			reply.offeredBundles.AddRange(GenerateInfo());
		}


		/// <summary>
		/// The request is not read and no PurchaseCount changes, so repeated purchases keep
		/// yielding the same reward and the same offer counts.
		/// </summary>
		public void ProcessRequest(PurchaseOfferedBundle request, List<IExtensible> result)
		{
			var reply = new PurchaseOfferedBundleReply
			{
				reward = reward.ToProto()
			};

			result.Add(reply);
		}

		/// <summary>
		/// Builds a new list on each call, so each reply gets its own OfferedBundle objects rather
		/// than shared ones.
		/// </summary>
		private IEnumerable<OfferedBundle> GenerateInfo()
		{
			var bundles = new List<OfferedBundle>();
			foreach (var offerData in data)
			{
				var proto = new OfferedBundle
				{
					type = offerData.Type,
					id = offerData.Id,
					bundleId = offerData.BundleId,
					purchaseCount = offerData.PurchaseCount,
					purchaseLimit = offerData.PurchaseLimit,
					timeToExpire = offerData.TimeToExpire
				};
				bundles.Add(proto);
			}
			return bundles;
		}

	}
}
