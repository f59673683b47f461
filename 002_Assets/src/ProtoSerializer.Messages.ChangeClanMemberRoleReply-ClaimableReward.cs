/*
 * Converts clan, fishery, profanity-check, duel and reward messages to and from the protobuf wire
 * format by driving protobuf-net's ProtoReader and ProtoWriter directly. The Write method for each
 * message type rejects subclasses, emits known fields in field-number order and skips null
 * references. It ends by appending any unknown fields kept from an earlier read. The message Read
 * methods loop over field headers and create the message lazily on the first field. They keep
 * unrecognised fields as extension data and still return a fresh instance for empty input. Enums
 * travel as explicit 1-based integers, and nested messages recurse into the matching overload
 * between StartSubItem and EndSubItem.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : TypeModel {

	/// <summary>
	/// Builds obj from the current message scope, or merges into it when obj is passed in. A null
	/// obj is created on the first field seen. The status local starts at the enum default and
	/// changes only when field 1 holds a value from 1 to 4.
	/// </summary>
	private static ChangeClanMemberRoleReply Read(ChangeClanMemberRoleReply obj, ProtoReader source) {
		ChangeClanMemberRoleReply.Status status = default(ChangeClanMemberRoleReply.Status);
		// ReadFieldHeader returns 0 at the end of the current scope, so the loop stops there for
		// nested and top-level messages alike.
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					// Unknown field numbers are stored as extension data on the message, so a
					// later Write of the same object can emit them again through
					// AppendExtensionData.
					if (obj == null) {
						ChangeClanMemberRoleReply tmp = new ChangeClanMemberRoleReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						ChangeClanMemberRoleReply tmp = new ChangeClanMemberRoleReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					// Wire value 3, for example, maps to FAILED_ROLE_VALUE_IS_TOO_LOW. Values such
					// as 0 or 5 reach ThrowEnumException, so obj.status is never assigned for
					// them.
					int num = source.ReadInt32();
					switch (num) {
						default:
							source.ThrowEnumException(typeof(ChangeClanMemberRoleReply.Status), num);
							break;
						case 1:
							status = ChangeClanMemberRoleReply.Status.SUCCESS;
							break;
						case 2:
							status = ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_HIGH;
							break;
						case 3:
							status = ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_LOW;
							break;
						case 4:
							status = ChangeClanMemberRoleReply.Status.FAILED_MEMBER_MULTIPLIER_IS_HIGH;
							break;
					}
					obj.status = status;
					break;
				case 2:
					if (obj == null) {
						ChangeClanMemberRoleReply tmp = new ChangeClanMemberRoleReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					// The current info seeds the nested Read, so an existing instance is merged
					// into rather than replaced. The field is reassigned only when the nested Read
					// returns non-null.
					DetailedClanInfo existingInfo = obj.info;
					// StartSubItem limits the reader to the length-prefixed nested message, and
					// EndSubItem must follow to leave that scope; otherwise later fields would be
					// read from the wrong position.
					SubItemToken token = ProtoReader.StartSubItem(source);
					DetailedClanInfo detailedClanInfo = Read(existingInfo, source);
					ProtoReader.EndSubItem(token, source);
					DetailedClanInfo detailedClanInfo2 = detailedClanInfo;
					if (detailedClanInfo2 != null) {
						obj.info = detailedClanInfo2;
					}
					break;
			}
		}
		// An input with no fields never enters the switch, so the object is created here and the
		// method never returns null.
		if (obj == null) {
			ChangeClanMemberRoleReply tmp = new ChangeClanMemberRoleReply();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// Writes a status as field 1 using its 1-based wire number; for example,
	/// FAILED_MEMBER_MULTIPLIER_IS_HIGH becomes 4. Any other enum value throws after the header has
	/// already been written.
	/// </summary>
	private static void Write(ChangeClanMemberRoleReply.Status role, ProtoWriter writer) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (role) {
			default:
				ProtoWriter.ThrowEnumException(writer, role);
				break;
			case ChangeClanMemberRoleReply.Status.SUCCESS:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_HIGH:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_LOW:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case ChangeClanMemberRoleReply.Status.FAILED_MEMBER_MULTIPLIER_IS_HIGH:
				ProtoWriter.WriteInt32(4, writer);
				break;
		}
	}

	/// <summary>
	/// Reads a bare status value with no field header, using the same 1 to 4 table as the message
	/// reader above.
	/// </summary>
	private static ChangeClanMemberRoleReply.Status Read(ChangeClanMemberRoleReply.Status role, ProtoReader source) {
		ChangeClanMemberRoleReply.Status result = default(ChangeClanMemberRoleReply.Status);
		int num = source.ReadInt32();
		switch (num) {
			default:
				source.ThrowEnumException(typeof(ChangeClanMemberRoleReply.Status), num);
				break;
			case 1:
				result = ChangeClanMemberRoleReply.Status.SUCCESS;
				break;
			case 2:
				result = ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_HIGH;
				break;
			case 3:
				result = ChangeClanMemberRoleReply.Status.FAILED_ROLE_VALUE_IS_TOO_LOW;
				break;
			case 4:
				result = ChangeClanMemberRoleReply.Status.FAILED_MEMBER_MULTIPLIER_IS_HIGH;
				break;
		}
		return result;
	}

	/// <summary>
	/// The exact-type check means a subclass instance throws instead of being written as its base
	/// message.
	/// </summary>
	private static void Write(ChangeClanMemberRoleRequest obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(ChangeClanMemberRoleRequest)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ChangeClanMemberRoleRequest), type);
		}
		// A null id writes nothing, and the reader then leaves id untouched, so null and absent
		// look the same on the wire.
		string id = obj.id;
		if (id != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(id, dest);
		}
		// newRole is a value type and is written on every call, including when it holds the enum
		// default.
		ClanRole newRole = obj.newRole;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// Wire numbers 1..4 stand for LEADER, CO_LEADER, ELDER and MEMBER; the reader below
		// uses the same table and both must change together.
		switch (newRole) {
			default:
				ProtoWriter.ThrowEnumException(dest, newRole);
				break;
			case ClanRole.LEADER:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case ClanRole.CO_LEADER:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case ClanRole.ELDER:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case ClanRole.MEMBER:
				ProtoWriter.WriteInt32(4, dest);
				break;
		}
		// Extension data from an earlier Read is appended after the known fields, so fields this
		// code does not recognise survive a round trip.
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Follows the same lazy-create pattern as the reply reader. A repeated field 1 or 2 simply
	/// overwrites the earlier value.
	/// </summary>
	private static ChangeClanMemberRoleRequest Read(ChangeClanMemberRoleRequest obj, ProtoReader source) {
		ClanRole newRole = default(ClanRole);
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					if (obj == null) {
						ChangeClanMemberRoleRequest tmp = new ChangeClanMemberRoleRequest();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						ChangeClanMemberRoleRequest tmp = new ChangeClanMemberRoleRequest();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					// Field 1 is the member id; a null read result leaves any existing id
					// unchanged.
					string text = source.ReadString();
					if (text != null) {
						obj.id = text;
					}
					break;
				case 2:
					if (obj == null) {
						ChangeClanMemberRoleRequest tmp = new ChangeClanMemberRoleRequest();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					// For example, wire value 2 yields CO_LEADER. Values outside 1 to 4 throw
					// before obj.newRole is touched.
					int num = source.ReadInt32();
					switch (num) {
						default:
							source.ThrowEnumException(typeof(ClanRole), num);
							break;
						case 1:
							newRole = ClanRole.LEADER;
							break;
						case 2:
							newRole = ClanRole.CO_LEADER;
							break;
						case 3:
							newRole = ClanRole.ELDER;
							break;
						case 4:
							newRole = ClanRole.MEMBER;
							break;
					}
					obj.newRole = newRole;
					break;
			}
		}
		if (obj == null) {
			ChangeClanMemberRoleRequest tmp = new ChangeClanMemberRoleRequest();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// The bool is written on every call, so a false result still produces field 1 with varint
	/// value 0.
	/// </summary>
	private static void Write(ChangeFisheryReply obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(ChangeFisheryReply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ChangeFisheryReply), type);
		}
		bool result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(result, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// When field 1 is absent, result keeps whatever the passed-in obj or the new instance already
	/// holds.
	/// </summary>
	private static ChangeFisheryReply Read(ChangeFisheryReply obj, ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					if (obj == null) {
						ChangeFisheryReply tmp = new ChangeFisheryReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						ChangeFisheryReply tmp = new ChangeFisheryReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					bool flag = source.ReadBoolean();
					obj.result = flag;
					break;
			}
		}
		if (obj == null) {
			ChangeFisheryReply tmp = new ChangeFisheryReply();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// fisheryId is the only known field; when it is null, the output carries nothing but extension
	/// data.
	/// </summary>
	private static void Write(ChangeFisheryRequest obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(ChangeFisheryRequest)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ChangeFisheryRequest), type);
		}
		string fisheryId = obj.fisheryId;
		if (fisheryId != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(fisheryId, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Field 1 becomes the fishery id; every other field number goes to extension data.
	/// </summary>
	private static ChangeFisheryRequest Read(ChangeFisheryRequest obj, ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					if (obj == null) {
						ChangeFisheryRequest tmp = new ChangeFisheryRequest();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						ChangeFisheryRequest tmp = new ChangeFisheryRequest();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					string text = source.ReadString();
					if (text != null) {
						obj.fisheryId = text;
					}
					break;
			}
		}
		if (obj == null) {
			ChangeFisheryRequest tmp = new ChangeFisheryRequest();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// Same shape as the fishery reply: isAcceptable is always emitted as field 1, even when false.
	/// </summary>
	private static void Write(CheckProfanityWordsReply obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(CheckProfanityWordsReply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(CheckProfanityWordsReply), type);
		}
		bool isAcceptable = obj.isAcceptable;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isAcceptable, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static CheckProfanityWordsReply Read(CheckProfanityWordsReply obj, ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					if (obj == null) {
						CheckProfanityWordsReply tmp = new CheckProfanityWordsReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						CheckProfanityWordsReply tmp = new CheckProfanityWordsReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					bool flag = source.ReadBoolean();
					obj.isAcceptable = flag;
					break;
			}
		}
		if (obj == null) {
			CheckProfanityWordsReply tmp = new CheckProfanityWordsReply();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// The message text is sent as field 1 only when it is non-null.
	/// </summary>
	private static void Write(CheckProfanityWordsRequest obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(CheckProfanityWordsRequest)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(CheckProfanityWordsRequest), type);
		}
		string message = obj.message;
		if (message != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(message, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static CheckProfanityWordsRequest Read(CheckProfanityWordsRequest obj, ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					if (obj == null) {
						CheckProfanityWordsRequest tmp = new CheckProfanityWordsRequest();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						CheckProfanityWordsRequest tmp = new CheckProfanityWordsRequest();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					string text = source.ReadString();
					if (text != null) {
						obj.message = text;
					}
					break;
			}
		}
		if (obj == null) {
			CheckProfanityWordsRequest tmp = new CheckProfanityWordsRequest();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// result is always written as field 1, including when it is false.
	/// </summary>
	private static void Write(ChooseShuffledExtendedGearPerkReply obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(ChooseShuffledExtendedGearPerkReply)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ChooseShuffledExtendedGearPerkReply), type);
		}
		bool result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(result, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	private static ChooseShuffledExtendedGearPerkReply Read(ChooseShuffledExtendedGearPerkReply obj, ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					if (obj == null) {
						ChooseShuffledExtendedGearPerkReply tmp = new ChooseShuffledExtendedGearPerkReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						ChooseShuffledExtendedGearPerkReply tmp = new ChooseShuffledExtendedGearPerkReply();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					bool flag = source.ReadBoolean();
					obj.result = flag;
					break;
			}
		}
		if (obj == null) {
			ChooseShuffledExtendedGearPerkReply tmp = new ChooseShuffledExtendedGearPerkReply();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// Writes the bool result as field 1 and then the fish id as field 2, skipping field 2 when
	/// fishId is null.
	/// </summary>
	private static void Write(ChosenDuelFishMessage obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(ChosenDuelFishMessage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ChosenDuelFishMessage), type);
		}
		bool result = obj.result;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(result, dest);
		string fishId = obj.fishId;
		if (fishId != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(fishId, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Fields may arrive in any order; each case assigns its own member independently of the other.
	/// </summary>
	private static ChosenDuelFishMessage Read(ChosenDuelFishMessage obj, ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					if (obj == null) {
						ChosenDuelFishMessage tmp = new ChosenDuelFishMessage();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						ChosenDuelFishMessage tmp = new ChosenDuelFishMessage();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					bool flag = source.ReadBoolean();
					obj.result = flag;
					break;
				case 2:
					if (obj == null) {
						ChosenDuelFishMessage tmp = new ChosenDuelFishMessage();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					string text = source.ReadString();
					if (text != null) {
						obj.fishId = text;
					}
					break;
			}
		}
		if (obj == null) {
			ChosenDuelFishMessage tmp = new ChosenDuelFishMessage();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// Field 1 id is always written as a varint. description and mainPart are nested messages
	/// written length-prefixed only when non-null. Each list element is written as its own field 4
	/// or field 5 entry.
	/// </summary>
	private static void Write(ClaimableReward obj, ProtoWriter dest) {
		Type type = obj.GetType();
		if (type != typeof(ClaimableReward)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(ClaimableReward), type);
		}
		long id = obj.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(id, dest);
		ParametrizedTranslation description = obj.description;
		if (description != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem opens the length-prefixed scope for the nested message and EndSubItem
			// closes it after the nested Write, so the two calls must pair up around it.
			SubItemToken token = ProtoWriter.StartSubItem(description, dest);
			Write(description, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ClaimableRewardPart mainPart = obj.mainPart;
		if (mainPart != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(mainPart, dest);
			Write(mainPart, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
		List<ClaimableRewardPart> boosters = obj.boosters;
		// A null list and an empty list both write nothing, so the wire cannot tell them apart. A
		// list of two boosters produces two separate field 4 entries, with no packed encoding.
		if (boosters != null) {
			using (List<ClaimableRewardPart>.Enumerator enumerator = boosters.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					ClaimableRewardPart claimableRewardPart = enumerator.Current;
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(claimableRewardPart, dest);
					Write(claimableRewardPart, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
			}
		}
		List<ClaimableRewardPart> randomLures = obj.randomLures;
		if (randomLures != null) {
			using (List<ClaimableRewardPart>.Enumerator enumerator2 = randomLures.GetEnumerator()) {
				while (enumerator2.MoveNext()) {
					ClaimableRewardPart claimableRewardPart2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					SubItemToken token4 = ProtoWriter.StartSubItem(claimableRewardPart2, dest);
					Write(claimableRewardPart2, dest);
					ProtoWriter.EndSubItem(token4, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Scalar and single nested fields merge into existing values. The repeated fields 4 and 5 read
	/// one element per wire entry.
	/// </summary>
	private static ClaimableReward Read(ClaimableReward obj, ProtoReader source) {
		while (source.ReadFieldHeader() > 0) {
			switch (source.FieldNumber) {
				default:
					if (obj == null) {
						ClaimableReward tmp = new ClaimableReward();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					source.AppendExtensionData(obj);
					break;
				case 1:
					if (obj == null) {
						ClaimableReward tmp = new ClaimableReward();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					// The id is read as a 64-bit varint to match WriteInt64 on the writer side.
					long num = source.ReadInt64();
					obj.id = num;
					break;
				case 2:
					if (obj == null) {
						ClaimableReward tmp = new ClaimableReward();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					ParametrizedTranslation existingDescription = obj.description;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ParametrizedTranslation parametrizedTranslation = Read(existingDescription, source);
					ProtoReader.EndSubItem(token, source);
					ParametrizedTranslation parametrizedTranslation2 = parametrizedTranslation;
					if (parametrizedTranslation2 != null) {
						obj.description = parametrizedTranslation2;
					}
					break;
				case 3:
					if (obj == null) {
						ClaimableReward tmp = new ClaimableReward();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					// mainPart merges the same way as description: the old value seeds the nested
					// Read.
					ClaimableRewardPart existingMainPart = obj.mainPart;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					ClaimableRewardPart claimableRewardPart = Read(existingMainPart, source);
					ProtoReader.EndSubItem(token2, source);
					ClaimableRewardPart claimableRewardPart2 = claimableRewardPart;
					if (claimableRewardPart2 != null) {
						obj.mainPart = claimableRewardPart2;
					}
					break;
				case 4:
					if (obj == null) {
						ClaimableReward tmp = new ClaimableReward();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					// An existing boosters list is reused; otherwise a new list is started for the
					// elements read here.
					List<ClaimableRewardPart> list = obj.boosters;
					if (list == null) {
						list = new List<ClaimableRewardPart>();
					}
					// The field number is remembered so TryReadFieldHeader can keep consuming
					// adjacent entries of the same field. For example, three consecutive field 4
					// entries are read in one pass through this do/while.
					int fieldNumber = source.FieldNumber;
					do {
						List<ClaimableRewardPart> boosterList = list;
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						// Each element is read with a null seed, so every entry creates a new
						// ClaimableRewardPart.
						ClaimableRewardPart item = Read((ClaimableRewardPart)null, source);
						ProtoReader.EndSubItem(token3, source);
						boosterList.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber));
					break;
				case 5:
					if (obj == null) {
						ClaimableReward tmp = new ClaimableReward();
						ProtoReader.NoteObject(tmp, source);
						obj = tmp;
					}
					List<ClaimableRewardPart> list2 = obj.randomLures;
					if (list2 == null) {
						list2 = new List<ClaimableRewardPart>();
					}
					// Same pattern as field 4, collecting consecutive field 5 entries for the
					// random lures.
					int fieldNumber2 = source.FieldNumber;
					do {
						List<ClaimableRewardPart> lureList = list2;
						SubItemToken token4 = ProtoReader.StartSubItem(source);
						ClaimableRewardPart item2 = Read((ClaimableRewardPart)null, source);
						ProtoReader.EndSubItem(token4, source);
						lureList.Add(item2);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					break;
			}
		}
		// As in the other message readers here, an empty input still produces a new instance.
		if (obj == null) {
			ClaimableReward tmp = new ClaimableReward();
			ProtoReader.NoteObject(tmp, source);
			obj = tmp;
		}
		return obj;
	}
}
