/*
 * Answers clan board requests with canned data held in serialized fields, so replies can be shaped
 * in the Inspector. Each ProcessRequest ignores the request's contents and appends one reply to
 * the caller's result list. The add and delete handlers report whatever outcome is currently
 * configured.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;
using UnityEngine;

namespace Assets.Code.Managers.Network
{
	public class StubClanBoardProcessor : StubRequestProcessor
	{
		[SerializeField] private List<ClanBoardMsgData> messages;
		[SerializeField] private ClanBoardAddMessageReply.AddMessageResult nextAddMessageResult;
		[SerializeField] private ClanBoardDeleteMessageReply.DeleteMessageResult nextDeleteMessageResult;

		public void ProcessRequest(ClanBoardRequest request, List<IExtensible> result)
		{
			var reply = new ClanBoardReply();
			// Every stored message is sent on each request, in list order, and messages must be
			// non-null or Select throws.
			reply.messages.AddRange(messages.Select(m => m.ToProto()));
			result.Add(reply);
		}

		public void ProcessRequest(ClanBoardAddMessageRequest request, List<IExtensible> result)
		{
			// success is derived: it is true only when the configured result is MSG_OK, so any
			// other result gives a failed reply carrying that code.
			result.Add(new ClanBoardAddMessageReply
			{
				result = nextAddMessageResult,
				success = nextAddMessageResult == ClanBoardAddMessageReply.AddMessageResult.MSG_OK
			});
		}

		public void ProcessRequest(ClanBoardDeleteMessageRequest request, List<IExtensible> result)
		{
			result.Add(new ClanBoardDeleteMessageReply
			{
				result = nextDeleteMessageResult,
				success = nextDeleteMessageResult == ClanBoardDeleteMessageReply.DeleteMessageResult.DL_OK
			});
		}

		[System.Serializable]
		public class ClanBoardMsgData
		{
			public int id;
			public int secondsSinceCreation;
			public PlayerGeneralInfoData author;
			[Multiline]
			public string message;
			public ClanRole authorRole;

			/// <summary>
			/// author must be set, because its ToProto is called unconditionally.
			/// </summary>
			public ClanBoardMsg ToProto()
			{
				return new ClanBoardMsg
				{
					id = id,
					secondsSinceCreation = secondsSinceCreation,
					author = author.ToProto(),
					message = message,
					authorRole = authorRole,
				};
			}
		}
	}
}
