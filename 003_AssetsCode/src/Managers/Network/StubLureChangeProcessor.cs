/*
 * Keeps the last player info seen in outgoing profile data and, on an equip request, sets its
 * equipment to the requested lure and returns it with a success reply.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class StubLureChangeProcessor: StubRequestProcessor
	{

		PlayerInfo lastPlayerInfo;

		public void ProcessResponse(PlayerInfo reply)
		{
			lastPlayerInfo = reply;
		}

		public void ProcessResponse(MyProfileReply reply)
		{
			lastPlayerInfo = reply.playerInfo;
		}

		public void ProcessRequest(EquipLureRequest request, List<IExtensible> result)
		{
			// Relies on an earlier ProcessResponse call having set lastPlayerInfo; the whole
			// Equipment is replaced, so only ending holds a value afterwards.
			lastPlayerInfo.equipment = new Equipment {endingSpecified = true, ending = request.lureId};

			result.Add(lastPlayerInfo);
			result.Add(new EquipLureReply {result = true, lureId = request.lureId});
		}
	}
}
