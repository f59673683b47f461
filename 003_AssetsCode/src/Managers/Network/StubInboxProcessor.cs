/*
 * Replies to an inbox-opened request with the message strings configured in the Inspector, in
 * stored order; an empty list yields a reply with no messages.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class StubInboxProcessor : StubRequestProcessor
	{
		[SerializeField]
		private List<string> messages;

		public void ProcessRequest(InboxOpenedRequest request, List<IExtensible> result)
		{
			var reply = new InboxOpenedReply();
			reply.messagesToShow.AddRange(messages);

			result.Add(reply);
		}
	}
}
