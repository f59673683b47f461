/*
 * Converts several game messages and two nested enums between objects and the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader as members of the ProtoSerializer type
 * model. The Write methods emit known fields in field-number order and then append any unknown
 * fields kept from an earlier read. The Read methods loop over field headers, branch on the field
 * number, and store anything unrecognized as extension data. Each Read creates its object lazily,
 * on the first field or at the end if there were none, so it never returns null. Nested messages
 * use paired StartSubItem/EndSubItem calls. Enums are mapped through explicit wire numbers, so a
 * value outside the listed cases throws instead of passing through.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Field 1 is a repeated string. Every other field number is kept as extension data, so a reply
	/// that is read and then written again keeps fields this code does not know about.
	/// </summary>
	private static global::Assets.Code.Model.Proto.InboxOpenedReply Read(global::Assets.Code.Model.Proto.InboxOpenedReply instance, ProtoReader source)
	{
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
		// any positive result is a field number to dispatch on.
		for (int num;
		(num = source.ReadFieldHeader()) > 0; )
		{
			if (num != 1)
			{
				// The object is built only once a field arrives, and NoteObject registers it with
				// the reader straight after construction, before any field value is applied to it.
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.InboxOpenedReply result2 = new global::Assets.Code.Model.Proto.InboxOpenedReply();
					ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.InboxOpenedReply result = new global::Assets.Code.Model.Proto.InboxOpenedReply();
					ProtoReader.NoteObject(result, source);
					instance = result;
				}
				List<string> list = instance.messagesToShow;
				if (list == null)
				{
					list = new List<string>();
				}
				// The do/while first reads the value for the header already consumed.
				// TryReadFieldHeader then takes the next header only if it has the same field
				// number. For example, three back-to-back field-1 strings are read in one pass,
				// while a different number is left for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					list.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		// An empty message, whose first header read returns 0, still produces a new instance here.
		if (instance == null)
		{
			global::Assets.Code.Model.Proto.InboxOpenedReply result3 = new global::Assets.Code.Model.Proto.InboxOpenedReply();
			ProtoReader.NoteObject(result3, source);
			instance = result3;
		}
		return instance;
	}

	/// <summary>
	/// This request has no known fields, so only extension data kept from a Read is written. A
	/// newly built request with none therefore writes no field bytes.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.InboxOpenedRequest instance, ProtoWriter dest)
	{
		// The exact type comparison rejects a subclass instance through ThrowUnexpectedSubtype,
		// rather than writing it with only the base fields.
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.InboxOpenedRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.InboxOpenedRequest), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::Assets.Code.Model.Proto.InboxOpenedRequest Read(global::Assets.Code.Model.Proto.InboxOpenedRequest instance, ProtoReader source)
	{
		// Every incoming field is unknown to this type, so each header goes straight to extension
		// data.
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				global::Assets.Code.Model.Proto.InboxOpenedRequest result = new global::Assets.Code.Model.Proto.InboxOpenedRequest();
				ProtoReader.NoteObject(result, source);
				instance = result;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::Assets.Code.Model.Proto.InboxOpenedRequest result2 = new global::Assets.Code.Model.Proto.InboxOpenedRequest();
			ProtoReader.NoteObject(result2, source);
			instance = result2;
		}
		return instance;
	}

	private static void Write(global::Assets.Code.Model.Proto.InDuelInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.InDuelInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.InDuelInfo), instance.GetType());
		}
		// lifeTime is written unconditionally, so 0 still costs two bytes (tag 0x08, value 0x00).
		// A negative value takes ten bytes, because Int32 varints are sign-extended.
		int num = instance.lifeTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// Each score becomes its own field-2 entry (tag 0x12) wrapped in a length-delimited
		// sub-item, and the DuelFishScore Write overload fills it. Every StartSubItem token must
		// be handed back to EndSubItem, in order.
		List<DuelFishScore> playerFishScores = instance.playerFishScores;
		// A null list writes nothing, and so does an empty list, so a reader cannot tell the two
		// apart.
		if (playerFishScores != null)
		{
			foreach (DuelFishScore value in playerFishScores)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(value, dest);
				Write(value, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Same layout as the player scores, but under field 3 (tag 0x1A).
		List<DuelFishScore> opponentFishScores = instance.opponentFishScores;
		if (opponentFishScores != null)
		{
			foreach (DuelFishScore value2 in opponentFishScores)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(value2, dest);
				Write(value2, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
		}
		// Strings are written as one field-4 entry per element, each with its own header and
		// length prefix.
		List<string> fishInDuelIds = instance.fishInDuelIds;
		if (fishInDuelIds != null)
		{
			foreach (string value3 in fishInDuelIds)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(value3, dest);
			}
		}
		// Lure levels go out unpacked, with one field-5 header (tag 0x28) before each varint. Read
		// accepts this form and also the packed form.
		List<int> opponentLureLevels = instance.opponentLureLevels;
		if (opponentLureLevels != null)
		{
			foreach (int value4 in opponentLureLevels)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value4, dest);
			}
		}
		// Unknown fields kept from a previous Read go after all the known fields.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field numbers 1 to 5 are handled through nested ifs, and any other number goes to extension
	/// data. A repeated field can arrive in several separate runs between other fields, and each
	/// run is handled when its header appears.
	/// </summary>
	private static global::Assets.Code.Model.Proto.InDuelInfo Read(global::Assets.Code.Model.Proto.InDuelInfo instance, ProtoReader source)
	{
		for (int num;
		(num = source.ReadFieldHeader()) > 0; )
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (instance == null)
								{
									global::Assets.Code.Model.Proto.InDuelInfo result = new global::Assets.Code.Model.Proto.InDuelInfo();
									ProtoReader.NoteObject(result, source);
									instance = result;
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									global::Assets.Code.Model.Proto.InDuelInfo result2 = new global::Assets.Code.Model.Proto.InDuelInfo();
									ProtoReader.NoteObject(result2, source);
									instance = result2;
								}
								List<int> list = instance.opponentLureLevels;
								if (list == null)
								{
									list = new List<int>();
								}
								// Field 5 may arrive packed. A length-delimited wire type means
								// one header followed by a block of varints, read until
								// HasSubValue reports that the block is used up. For example,
								// levels 2 and 5 packed arrive as 0x2A 0x02 0x02 0x05.
								if (source.WireType != WireType.String)
								{
									// Unpacked form: one varint per header, reading a whole run of
									// consecutive field-5 headers.
									int fieldNumber = source.FieldNumber;
									do
									{
										list.Add(source.ReadInt32());
									}
									while (source.TryReadFieldHeader(fieldNumber));
								}
								else
								{
									// The sub-item token brackets the packed block, and EndSubItem
									// must run before the outer loop reads its next header.
									SubItemToken token = ProtoReader.StartSubItem(source);
									while (ProtoReader.HasSubValue(WireType.Variant, source))
									{
										list.Add(source.ReadInt32());
									}
									ProtoReader.EndSubItem(token, source);
								}
							}
						}
						else
						{
							if (instance == null)
							{
								global::Assets.Code.Model.Proto.InDuelInfo result3 = new global::Assets.Code.Model.Proto.InDuelInfo();
								ProtoReader.NoteObject(result3, source);
								instance = result3;
							}
							List<string> list2 = instance.fishInDuelIds;
							if (list2 == null)
							{
								list2 = new List<string>();
							}
							// Same run-reading pattern as the other repeated fields, with one
							// string per field-4 header.
							int fieldNumber2 = source.FieldNumber;
							do
							{
								list2.Add(source.ReadString());
							}
							while (source.TryReadFieldHeader(fieldNumber2));
						}
					}
					else
					{
						if (instance == null)
						{
							global::Assets.Code.Model.Proto.InDuelInfo result4 = new global::Assets.Code.Model.Proto.InDuelInfo();
							ProtoReader.NoteObject(result4, source);
							instance = result4;
						}
						List<DuelFishScore> list3 = instance.opponentFishScores;
						if (list3 == null)
						{
							list3 = new List<DuelFishScore>();
						}
						// Each opponent score is its own sub-item. Read is passed null so that a
						// new DuelFishScore is built for each element, and EndSubItem closes the
						// sub-item before the next header is tried.
						int fieldNumber3 = source.FieldNumber;
						do
						{
							List<DuelFishScore> obj = list3;
							SubItemToken token2 = ProtoReader.StartSubItem(source);
							DuelFishScore item = Read((DuelFishScore)null, source);
							ProtoReader.EndSubItem(token2, source);
							obj.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber3));
					}
				}
				else
				{
					if (instance == null)
					{
						global::Assets.Code.Model.Proto.InDuelInfo result5 = new global::Assets.Code.Model.Proto.InDuelInfo();
						ProtoReader.NoteObject(result5, source);
						instance = result5;
					}
					List<DuelFishScore> list4 = instance.playerFishScores;
					if (list4 == null)
					{
						list4 = new List<DuelFishScore>();
					}
					// Same per-element sub-item reading as field 3, for the player's scores under
					// field 2.
					int fieldNumber4 = source.FieldNumber;
					do
					{
						List<DuelFishScore> obj2 = list4;
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						DuelFishScore item2 = Read((DuelFishScore)null, source);
						ProtoReader.EndSubItem(token3, source);
						obj2.Add(item2);
					}
					while (source.TryReadFieldHeader(fieldNumber4));
				}
			}
			else
			{
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.InDuelInfo result6 = new global::Assets.Code.Model.Proto.InDuelInfo();
					ProtoReader.NoteObject(result6, source);
					instance = result6;
				}
				// Read as a plain Int32 varint to match Write. If field 1 appears more than once,
				// the last value wins.
				int lifeTime = source.ReadInt32();
				instance.lifeTime = lifeTime;
			}
		}
		if (instance == null)
		{
			global::Assets.Code.Model.Proto.InDuelInfo result7 = new global::Assets.Code.Model.Proto.InDuelInfo();
			ProtoReader.NoteObject(result7, source);
			instance = result7;
		}
		return instance;
	}

	private static void Write(global::Assets.Code.Model.Proto.InstantLooseReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.InstantLooseReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.InstantLooseReply), instance.GetType());
		}
		// result is always written: false as 0x08 0x00 and true as 0x08 0x01.
		bool result = instance.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(result, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::Assets.Code.Model.Proto.InstantLooseReply Read(global::Assets.Code.Model.Proto.InstantLooseReply instance, ProtoReader source)
	{
		for (int num;
		(num = source.ReadFieldHeader()) > 0; )
		{
			if (num != 1)
			{
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.InstantLooseReply result = new global::Assets.Code.Model.Proto.InstantLooseReply();
					ProtoReader.NoteObject(result, source);
					instance = result;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.InstantLooseReply result2 = new global::Assets.Code.Model.Proto.InstantLooseReply();
					ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				// A repeated field 1 overwrites the value set earlier, so the last occurrence
				// decides the result.
				bool result3 = source.ReadBoolean();
				instance.result = result3;
			}
		}
		if (instance == null)
		{
			global::Assets.Code.Model.Proto.InstantLooseReply result4 = new global::Assets.Code.Model.Proto.InstantLooseReply();
			ProtoReader.NoteObject(result4, source);
			instance = result4;
		}
		return instance;
	}

	private static void Write(global::Assets.Code.Model.Proto.InstantLooseRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.InstantLooseRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.InstantLooseRequest), instance.GetType());
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::Assets.Code.Model.Proto.InstantLooseRequest Read(global::Assets.Code.Model.Proto.InstantLooseRequest instance, ProtoReader source)
	{
		// Mirrors the other field-less request: every header is stored as extension data.
		while (source.ReadFieldHeader() > 0)
		{
			if (instance == null)
			{
				global::Assets.Code.Model.Proto.InstantLooseRequest result = new global::Assets.Code.Model.Proto.InstantLooseRequest();
				ProtoReader.NoteObject(result, source);
				instance = result;
			}
			source.AppendExtensionData(instance);
		}
		if (instance == null)
		{
			global::Assets.Code.Model.Proto.InstantLooseRequest result2 = new global::Assets.Code.Model.Proto.InstantLooseRequest();
			ProtoReader.NoteObject(result2, source);
			instance = result2;
		}
		return instance;
	}

	private static void Write(global::Assets.Code.Model.Proto.InviteToClanReply instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.InviteToClanReply))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.InviteToClanReply), instance.GetType());
		}
		// The status is written even when it holds its default value. It is translated by explicit
		// comparison instead of a cast, so the wire number depends only on which case matches.
		global::Assets.Code.Model.Proto.InviteToClanReply.Status status = instance.status;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		global::Assets.Code.Model.Proto.InviteToClanReply.Status status2 = status;
		// Mapping: SUCCESS 1, ALREADY_MEMBER 2, ALREADY_INVITED 3, INVITE_LIMIT 4,
		// NO_CLAN_MEMBER_RIGHT 5, NO_PLAYER 6. Any other value reaches ThrowEnumException, and no
		// number is written for it.
		if (status2 != global::Assets.Code.Model.Proto.InviteToClanReply.Status.SUCCESS)
		{
			if (status2 != global::Assets.Code.Model.Proto.InviteToClanReply.Status.ALREADY_MEMBER)
			{
				if (status2 != global::Assets.Code.Model.Proto.InviteToClanReply.Status.ALREADY_INVITED)
				{
					if (status2 != global::Assets.Code.Model.Proto.InviteToClanReply.Status.INVITE_LIMIT)
					{
						if (status2 != global::Assets.Code.Model.Proto.InviteToClanReply.Status.NO_CLAN_MEMBER_RIGHT)
						{
							if (status2 != global::Assets.Code.Model.Proto.InviteToClanReply.Status.NO_PLAYER)
							{
								ProtoWriter.ThrowEnumException(dest, status);
							}
							else
							{
								ProtoWriter.WriteInt32(6, dest);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(5, dest);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(4, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(3, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::Assets.Code.Model.Proto.InviteToClanReply Read(global::Assets.Code.Model.Proto.InviteToClanReply instance, ProtoReader source)
	{
		// status is declared outside the loop, and each field-1 occurrence reassigns it before it
		// is copied into the instance.
		global::Assets.Code.Model.Proto.InviteToClanReply.Status status = default(global::Assets.Code.Model.Proto.InviteToClanReply.Status);
		for (int num;
		(num = source.ReadFieldHeader()) > 0; )
		{
			if (num != 1)
			{
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.InviteToClanReply result = new global::Assets.Code.Model.Proto.InviteToClanReply();
					ProtoReader.NoteObject(result, source);
					instance = result;
				}
				source.AppendExtensionData(instance);
			}
			else
			{
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.InviteToClanReply result2 = new global::Assets.Code.Model.Proto.InviteToClanReply();
					ProtoReader.NoteObject(result2, source);
					instance = result2;
				}
				// Wire values 1 to 6 map back to the same statuses Write uses. For example, 4
				// becomes INVITE_LIMIT, while 0 or 7 go to ThrowEnumException.
				int num2 = source.ReadInt32();
				if (num2 != 1)
				{
					if (num2 != 2)
					{
						if (num2 != 3)
						{
							if (num2 != 4)
							{
								if (num2 != 5)
								{
									if (num2 != 6)
									{
										source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.InviteToClanReply.Status), num2);
									}
									else
									{
										status = global::Assets.Code.Model.Proto.InviteToClanReply.Status.NO_PLAYER;
									}
								}
								else
								{
									status = global::Assets.Code.Model.Proto.InviteToClanReply.Status.NO_CLAN_MEMBER_RIGHT;
								}
							}
							else
							{
								status = global::Assets.Code.Model.Proto.InviteToClanReply.Status.INVITE_LIMIT;
							}
						}
						else
						{
							status = global::Assets.Code.Model.Proto.InviteToClanReply.Status.ALREADY_INVITED;
						}
					}
					else
					{
						status = global::Assets.Code.Model.Proto.InviteToClanReply.Status.ALREADY_MEMBER;
					}
				}
				else
				{
					status = global::Assets.Code.Model.Proto.InviteToClanReply.Status.SUCCESS;
				}
				global::Assets.Code.Model.Proto.InviteToClanReply.Status status3 = status;
				instance.status = status3;
			}
		}
		if (instance == null)
		{
			global::Assets.Code.Model.Proto.InviteToClanReply result3 = new global::Assets.Code.Model.Proto.InviteToClanReply();
			ProtoReader.NoteObject(result3, source);
			instance = result3;
		}
		return instance;
	}

	/// <summary>
	/// Writes a Status on its own, as field 1, with the same 1 to 6 mapping as the message Write
	/// above. Both mappings have to change together if a status is added.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.InviteToClanReply.Status value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value != global::Assets.Code.Model.Proto.InviteToClanReply.Status.SUCCESS)
		{
			if (value != global::Assets.Code.Model.Proto.InviteToClanReply.Status.ALREADY_MEMBER)
			{
				if (value != global::Assets.Code.Model.Proto.InviteToClanReply.Status.ALREADY_INVITED)
				{
					if (value != global::Assets.Code.Model.Proto.InviteToClanReply.Status.INVITE_LIMIT)
					{
						if (value != global::Assets.Code.Model.Proto.InviteToClanReply.Status.NO_CLAN_MEMBER_RIGHT)
						{
							if (value != global::Assets.Code.Model.Proto.InviteToClanReply.Status.NO_PLAYER)
							{
								ProtoWriter.ThrowEnumException(dest, value);
							}
							else
							{
								ProtoWriter.WriteInt32(6, dest);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(5, dest);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(4, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(3, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, dest);
		}
	}

	/// <summary>
	/// Only the varint from the reader decides the result; the value argument is not used. An
	/// unmapped number goes to ThrowEnumException.
	/// </summary>
	private static global::Assets.Code.Model.Proto.InviteToClanReply.Status Read(global::Assets.Code.Model.Proto.InviteToClanReply.Status value, ProtoReader source)
	{
		int num = source.ReadInt32();
		global::Assets.Code.Model.Proto.InviteToClanReply.Status result = default(global::Assets.Code.Model.Proto.InviteToClanReply.Status);
		if (num != 1)
		{
			if (num != 2)
			{
				if (num != 3)
				{
					if (num != 4)
					{
						if (num != 5)
						{
							if (num != 6)
							{
								source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.InviteToClanReply.Status), num);
							}
							else
							{
								result = global::Assets.Code.Model.Proto.InviteToClanReply.Status.NO_PLAYER;
							}
						}
						else
						{
							result = global::Assets.Code.Model.Proto.InviteToClanReply.Status.NO_CLAN_MEMBER_RIGHT;
						}
					}
					else
					{
						result = global::Assets.Code.Model.Proto.InviteToClanReply.Status.INVITE_LIMIT;
					}
				}
				else
				{
					result = global::Assets.Code.Model.Proto.InviteToClanReply.Status.ALREADY_INVITED;
				}
			}
			else
			{
				result = global::Assets.Code.Model.Proto.InviteToClanReply.Status.ALREADY_MEMBER;
			}
		}
		else
		{
			result = global::Assets.Code.Model.Proto.InviteToClanReply.Status.SUCCESS;
		}
		return result;
	}

	private static void Write(global::Assets.Code.Model.Proto.InviteToClanRequest instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.InviteToClanRequest))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.InviteToClanRequest), instance.GetType());
		}
		// Both strings are optional. A null one is left out entirely, while an empty string is
		// still written as a header with length 0.
		string invitedPlayerId = instance.invitedPlayerId;
		if (invitedPlayerId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(invitedPlayerId, dest);
		}
		string message = instance.message;
		if (message != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(message, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::Assets.Code.Model.Proto.InviteToClanRequest Read(global::Assets.Code.Model.Proto.InviteToClanRequest instance, ProtoReader source)
	{
		for (int num;
		(num = source.ReadFieldHeader()) > 0; )
		{
			// Field 1 is invitedPlayerId and field 2 is message, matching the order Write uses.
			// Other numbers are kept as extension data.
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						global::Assets.Code.Model.Proto.InviteToClanRequest result = new global::Assets.Code.Model.Proto.InviteToClanRequest();
						ProtoReader.NoteObject(result, source);
						instance = result;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						global::Assets.Code.Model.Proto.InviteToClanRequest result2 = new global::Assets.Code.Model.Proto.InviteToClanRequest();
						ProtoReader.NoteObject(result2, source);
						instance = result2;
					}
					// Only a non-null string replaces message, and a repeated field 2 leaves the
					// last value.
					string text = source.ReadString();
					if (text != null)
					{
						instance.message = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.InviteToClanRequest result3 = new global::Assets.Code.Model.Proto.InviteToClanRequest();
					ProtoReader.NoteObject(result3, source);
					instance = result3;
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					instance.invitedPlayerId = text2;
				}
			}
		}
		if (instance == null)
		{
			global::Assets.Code.Model.Proto.InviteToClanRequest result4 = new global::Assets.Code.Model.Proto.InviteToClanRequest();
			ProtoReader.NoteObject(result4, source);
			instance = result4;
		}
		return instance;
	}

	private static void Write(global::Assets.Code.Model.Proto.ItemReward instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.ItemReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ItemReward), instance.GetType());
		}
		// type is always written, even UNKNOWN as 0. For example, CLAN_ITEM goes out as 0x08 0x02
		// and UNKNOWN as 0x08 0x00.
		global::Assets.Code.Model.Proto.ItemReward.Type type = instance.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		global::Assets.Code.Model.Proto.ItemReward.Type type2 = type;
		// Mapping: UNKNOWN 0, COMMON_ITEM 1, CLAN_ITEM 2, RESOURCE 3. Any other value reaches
		// ThrowEnumException.
		if (type2 != global::Assets.Code.Model.Proto.ItemReward.Type.UNKNOWN)
		{
			if (type2 != global::Assets.Code.Model.Proto.ItemReward.Type.COMMON_ITEM)
			{
				if (type2 != global::Assets.Code.Model.Proto.ItemReward.Type.CLAN_ITEM)
				{
					if (type2 != global::Assets.Code.Model.Proto.ItemReward.Type.RESOURCE)
					{
						ProtoWriter.ThrowEnumException(dest, type);
					}
					else
					{
						ProtoWriter.WriteInt32(3, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		// id is skipped when null. For example, "ab" is written as 0x12 0x02 followed by its two
		// UTF-8 bytes.
		string text = instance.id;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		// amount is unsigned and always written, including 0. For example, 300 encodes as 0x18
		// 0xAC 0x02.
		uint num = instance.amount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteUInt32(num, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static global::Assets.Code.Model.Proto.ItemReward Read(global::Assets.Code.Model.Proto.ItemReward instance, ProtoReader source)
	{
		// type starts at the default and is assigned only after a field-1 value has been decoded.
		// The last field 1 in the stream is the one copied into the instance.
		global::Assets.Code.Model.Proto.ItemReward.Type type = default(global::Assets.Code.Model.Proto.ItemReward.Type);
		for (int num;
		(num = source.ReadFieldHeader()) > 0; )
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (instance == null)
						{
							global::Assets.Code.Model.Proto.ItemReward result = new global::Assets.Code.Model.Proto.ItemReward();
							ProtoReader.NoteObject(result, source);
							instance = result;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							global::Assets.Code.Model.Proto.ItemReward result2 = new global::Assets.Code.Model.Proto.ItemReward();
							ProtoReader.NoteObject(result2, source);
							instance = result2;
						}
						// ReadUInt32 matches WriteUInt32, so amounts above int.MaxValue read back
						// unchanged.
						uint amount = source.ReadUInt32();
						instance.amount = amount;
					}
				}
				else
				{
					if (instance == null)
					{
						global::Assets.Code.Model.Proto.ItemReward result3 = new global::Assets.Code.Model.Proto.ItemReward();
						ProtoReader.NoteObject(result3, source);
						instance = result3;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.id = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					global::Assets.Code.Model.Proto.ItemReward result4 = new global::Assets.Code.Model.Proto.ItemReward();
					ProtoReader.NoteObject(result4, source);
					instance = result4;
				}
				// Wire values 0 to 3 map to UNKNOWN, COMMON_ITEM, CLAN_ITEM and RESOURCE, in the
				// same order Write uses. For example, 3 becomes RESOURCE, while 4 goes to
				// ThrowEnumException.
				int num2 = source.ReadInt32();
				if (num2 != 0)
				{
					if (num2 != 1)
					{
						if (num2 != 2)
						{
							if (num2 != 3)
							{
								source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ItemReward.Type), num2);
							}
							else
							{
								type = global::Assets.Code.Model.Proto.ItemReward.Type.RESOURCE;
							}
						}
						else
						{
							type = global::Assets.Code.Model.Proto.ItemReward.Type.CLAN_ITEM;
						}
					}
					else
					{
						type = global::Assets.Code.Model.Proto.ItemReward.Type.COMMON_ITEM;
					}
				}
				else
				{
					type = global::Assets.Code.Model.Proto.ItemReward.Type.UNKNOWN;
				}
				global::Assets.Code.Model.Proto.ItemReward.Type type2 = type;
				instance.type = type2;
			}
		}
		if (instance == null)
		{
			global::Assets.Code.Model.Proto.ItemReward result5 = new global::Assets.Code.Model.Proto.ItemReward();
			ProtoReader.NoteObject(result5, source);
			instance = result5;
		}
		return instance;
	}

	/// <summary>
	/// Writes a Type on its own, as field 1, with the same 0 to 3 mapping as the ItemReward Write
	/// above.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.ItemReward.Type value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (value != global::Assets.Code.Model.Proto.ItemReward.Type.UNKNOWN)
		{
			if (value != global::Assets.Code.Model.Proto.ItemReward.Type.COMMON_ITEM)
			{
				if (value != global::Assets.Code.Model.Proto.ItemReward.Type.CLAN_ITEM)
				{
					if (value != global::Assets.Code.Model.Proto.ItemReward.Type.RESOURCE)
					{
						ProtoWriter.ThrowEnumException(dest, value);
					}
					else
					{
						ProtoWriter.WriteInt32(3, dest);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, dest);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, dest);
		}
	}

	/// <summary>
	/// The value argument is not used; the result comes from the varint alone. The result starts at
	/// the default and is set only by a matching case.
	/// </summary>
	private static global::Assets.Code.Model.Proto.ItemReward.Type Read(global::Assets.Code.Model.Proto.ItemReward.Type value, ProtoReader source)
	{
		int num = source.ReadInt32();
		global::Assets.Code.Model.Proto.ItemReward.Type result = default(global::Assets.Code.Model.Proto.ItemReward.Type);
		if (num != 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ItemReward.Type), num);
					}
					else
					{
						result = global::Assets.Code.Model.Proto.ItemReward.Type.RESOURCE;
					}
				}
				else
				{
					result = global::Assets.Code.Model.Proto.ItemReward.Type.CLAN_ITEM;
				}
			}
			else
			{
				result = global::Assets.Code.Model.Proto.ItemReward.Type.COMMON_ITEM;
			}
		}
		else
		{
			result = global::Assets.Code.Model.Proto.ItemReward.Type.UNKNOWN;
		}
		return result;
	}
}
