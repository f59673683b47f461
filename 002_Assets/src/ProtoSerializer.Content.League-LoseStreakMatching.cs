public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Rebuilds a LeagueProto from the reader by looping over field headers until ReadFieldHeader
	/// returns zero, which ends the message or the current sub-item. Each known field number fills
	/// one member. Unknown numbers go to extension data. A null argument means a fresh object. A
	/// non-null argument is filled in place, so fields absent from the stream keep their prior
	/// values. The method never returns null: an empty message still yields a new, empty
	/// LeagueProto.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.LeagueProto Read(Assets.Code.Model.Proto.Content.LeagueProto __type, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			ProtoBuf.SubItemToken token;
			switch (num)
			{
				case 1:
				{
					// The object is created lazily on the first field, whichever it is. NoteObject
					// registers it with the reader straight after construction so reference
					// tracking can resolve it before its own sub-items are read. Every case
					// repeats this guard because any field number may arrive first.
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// Nested messages are merged, not replaced: the current clanLureRequests goes
					// into the nested Read. StartSubItem bounds the reader to the length-delimited
					// payload, and its token must be handed back to EndSubItem so the outer loop
					// resumes after that payload.
					Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto subItem = __type.clanLureRequests;
					token = ProtoBuf.ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto value = Read(subItem, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					// Assigning only on a non-null result means a null from the nested Read leaves
					// whatever clanLureRequests already held.
					if (value != null)
					{
						__type.clanLureRequests = value;
					}
					break;
				}
				case 2:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// The Specified flag below is set whenever field 2 appears, even if the null
					// check skips the assignment. The matching Write decides whether to emit id
					// from that flag.
					string value = source.ReadString();
					if (value != null)
					{
						__type.id = value;
					}
					__type.idSpecified = true;
					break;
				}
				case 3:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// Fields 3 and 7 share the AssetBundleEntryProto overload but merge into
					// different members, largeIcon here and smallIcon in case 7.
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto subItem = __type.largeIcon;
					token = ProtoBuf.ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto value = Read(subItem, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (value != null)
					{
						__type.largeIcon = value;
					}
					break;
				}
				case 4:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// Same merge-into-existing pattern as field 1, for the nested
					// MatchingParamsProto.
					Assets.Code.Model.Proto.Content.MatchingParamsProto subItem = __type.matchingParams;
					token = ProtoBuf.ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.MatchingParamsProto value = Read(subItem, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					Assets.Code.Model.Proto.Content.MatchingParamsProto value2 = value;
					if (value2 != null)
					{
						__type.matchingParams = value2;
					}
					break;
				}
				case 5:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.minimalFishery = value;
					}
					__type.minimalFisherySpecified = true;
					break;
				}
				case 6:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// The MinMaxProto sub-message for pointRange is merged the same way. If it
					// repeats in the stream, it merges again into the object that the earlier
					// occurrence set.
					Assets.Code.Model.Proto.Content.MinMaxProto subItem = __type.pointRange;
					token = ProtoBuf.ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.MinMaxProto value = Read(subItem, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					Assets.Code.Model.Proto.Content.MinMaxProto value3 = value;
					if (value3 != null)
					{
						__type.pointRange = value3;
					}
					break;
				}
				case 7:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto subItem = __type.smallIcon;
					token = ProtoBuf.ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto value = Read(subItem, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					if (value != null)
					{
						__type.smallIcon = value;
					}
					break;
				}
				case 8:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.translationId = value;
					}
					__type.translationIdSpecified = true;
					break;
				}
				case 9:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.winReward = value;
					}
					__type.winRewardSpecified = true;
					break;
				}
				// Unrecognised field numbers are kept on the object through AppendExtensionData
				// rather than skipped. Payloads with newer fields therefore survive this type, and
				// the Write overloads in this class re-emit such data with
				// ProtoWriter.AppendExtensionData.
				default:
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LeagueProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					source.AppendExtensionData(__type);
					break;
			}
		}
		// Reached when the stream held no fields at all. A default instance is still created and
		// noted so callers never receive null.
		if (__type == null)
		{
			__type = new Assets.Code.Model.Proto.Content.LeagueProto();
			ProtoBuf.ProtoReader.NoteObject(__type, source);
		}
		return __type;
	}

	/// <summary>
	/// Serialises a LevelProto field by field in ascending field-number order (1 to 5), then
	/// appends any extension data captured on read. Each scalar is emitted only when its Specified
	/// flag is set. Both string fields also need a non-null value, so a Specified id of null writes
	/// nothing. Example: expNeededSpecified true and expNeeded 150 produce tag byte 0x08, because
	/// field 1 shifted left three bits with Variant wire type 0 gives 8. The value then follows as
	/// the varint bytes 0x96 0x01.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.LevelProto __type, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact LevelProto type is accepted. A subclass instance is rejected via
		// ThrowUnexpectedSubtype, since this method writes just the members listed here and would
		// silently drop a subclass's extra state.
		if (__type.GetType() != typeof(Assets.Code.Model.Proto.Content.LevelProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LevelProto), __type.GetType());
		}
		if (__type.expNeededSpecified)
		{
			int num = __type.expNeeded;
			// Integers and booleans use the Variant wire type. Under protobuf varint rules a
			// negative expNeeded still encodes, as ten bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
		}
		if (__type.idSpecified)
		{
			string key = __type.id;
			if (key != null)
			{
				// Strings are length-delimited (WireType.String). For field 2 the tag byte is (2
				// << 3) | 2 = 0x12, followed by the UTF-8 byte length and the bytes.
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(key, dest);
			}
		}
		if (__type.orderSpecified)
		{
			int num2 = __type.order;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		if (__type.rateUsSpecified)
		{
			bool key2 = __type.rateUs;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(key2, dest);
		}
		if (__type.rewardIdSpecified)
		{
			string key3 = __type.rewardId;
			if (key3 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(key3, dest);
			}
		}
		// Extension data goes last so unknown fields read earlier by the matching Read are carried
		// through a read-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(__type, dest);
	}

	/// <summary>
	/// Mirror of the LevelProto Write: field headers are consumed until zero, and each known number
	/// sets a member plus its Specified flag. A field number repeated in the stream overwrites the
	/// earlier value, so the last occurrence wins. With a null argument the object is created on
	/// the first field or after the loop, so the result is never null.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.LevelProto Read(Assets.Code.Model.Proto.Content.LevelProto __type, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LevelProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// The value read for field 1 is stored without range checks, so any Int32,
					// including negative, is accepted.
					int value3 = source.ReadInt32();
					__type.expNeeded = value3;
					__type.expNeededSpecified = true;
					break;
				}
				case 2:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LevelProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.id = value;
					}
					__type.idSpecified = true;
					break;
				}
				case 3:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LevelProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					int value3 = source.ReadInt32();
					__type.order = value3;
					__type.orderSpecified = true;
					break;
				}
				case 4:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LevelProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// Field 4 is decoded as a boolean varint and marks rateUs as specified, so a
					// later Write emits it even when it is false.
					bool value2 = source.ReadBoolean();
					__type.rateUs = value2;
					__type.rateUsSpecified = true;
					break;
				}
				case 5:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LevelProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.rewardId = value;
					}
					__type.rewardIdSpecified = true;
					break;
				}
				default:
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LevelProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// Unknown fields are stored on the instance for later re-emission, matching
					// the final AppendExtensionData call in the LevelProto Write.
					source.AppendExtensionData(__type);
					break;
			}
		}
		if (__type == null)
		{
			__type = new Assets.Code.Model.Proto.Content.LevelProto();
			ProtoBuf.ProtoReader.NoteObject(__type, source);
		}
		return __type;
	}

	/// <summary>
	/// Writes a LimitPerRarityProto as up to three fields: id (1, string), oneTimeLimit (2, varint)
	/// and requestAmount (3, varint). Each is guarded by its Specified flag, and id is also skipped
	/// when null. Extension data is appended at the end as in the other writers.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.LimitPerRarityProto __type, ProtoBuf.ProtoWriter dest)
	{
		if (__type.GetType() != typeof(Assets.Code.Model.Proto.Content.LimitPerRarityProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LimitPerRarityProto), __type.GetType());
		}
		if (__type.idSpecified)
		{
			string key = __type.id;
			if (key != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(key, dest);
			}
		}
		if (__type.oneTimeLimitSpecified)
		{
			int num2 = __type.oneTimeLimit;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		if (__type.requestAmountSpecified)
		{
			int num2 = __type.requestAmount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(__type, dest);
	}

	/// <summary>
	/// Reads the three LimitPerRarityProto fields back, setting both the value and its Specified
	/// flag. An argument of null, or an empty stream, yields a new instance.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.LimitPerRarityProto Read(Assets.Code.Model.Proto.Content.LimitPerRarityProto __type, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LimitPerRarityProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.id = value;
					}
					__type.idSpecified = true;
					break;
				}
				case 2:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LimitPerRarityProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					int value2 = source.ReadInt32();
					__type.oneTimeLimit = value2;
					__type.oneTimeLimitSpecified = true;
					break;
				}
				case 3:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LimitPerRarityProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// Field 3 reuses the same Int32 decoding as field 2. A zero on the wire still
					// marks requestAmountSpecified, so the flag, not the value, records presence.
					int value2 = source.ReadInt32();
					__type.requestAmount = value2;
					__type.requestAmountSpecified = true;
					break;
				}
				default:
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LimitPerRarityProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					source.AppendExtensionData(__type);
					break;
			}
		}
		if (__type == null)
		{
			__type = new Assets.Code.Model.Proto.Content.LimitPerRarityProto();
			ProtoBuf.ProtoReader.NoteObject(__type, source);
		}
		return __type;
	}

	/// <summary>
	/// Writes a ListItemRefProto as id (field 1, string) then order (field 2, varint), each only
	/// when flagged as specified, followed by extension data.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ListItemRefProto __type, ProtoBuf.ProtoWriter dest)
	{
		if (__type.GetType() != typeof(Assets.Code.Model.Proto.Content.ListItemRefProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ListItemRefProto), __type.GetType());
		}
		if (__type.idSpecified)
		{
			string key = __type.id;
			if (key != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(key, dest);
			}
		}
		if (__type.orderSpecified)
		{
			int num2 = __type.order;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(__type, dest);
	}

	/// <summary>
	/// Rebuilds a ListItemRefProto in place or as a new noted object, with unknown fields routed to
	/// extension data. The loop stops at the first non-positive field header.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ListItemRefProto Read(Assets.Code.Model.Proto.Content.ListItemRefProto __type, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.ListItemRefProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.id = value;
					}
					__type.idSpecified = true;
					break;
				}
				case 2:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.ListItemRefProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					int value2 = source.ReadInt32();
					__type.order = value2;
					__type.orderSpecified = true;
					break;
				}
				default:
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.ListItemRefProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					source.AppendExtensionData(__type);
					break;
			}
		}
		if (__type == null)
		{
			__type = new Assets.Code.Model.Proto.Content.ListItemRefProto();
			ProtoBuf.ProtoReader.NoteObject(__type, source);
		}
		return __type;
	}

	/// <summary>
	/// Writes a LockFeatureProto. The hint and id strings are field 1 and field 2, each needing its
	/// Specified flag and a non-null value. unlockLevel has no flag and is written as nested
	/// message field 3 whenever it is non-null.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.LockFeatureProto __type, ProtoBuf.ProtoWriter dest)
	{
		if (__type.GetType() != typeof(Assets.Code.Model.Proto.Content.LockFeatureProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LockFeatureProto), __type.GetType());
		}
		if (__type.hintSpecified)
		{
			string key = __type.hint;
			if (key != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(key, dest);
			}
		}
		if (__type.idSpecified)
		{
			string key2 = __type.id;
			if (key2 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(key2, dest);
			}
		}
		// The nested PlayerLevelProto is length-delimited, so the header uses WireType.String.
		// StartSubItem reserves room for the length, the PlayerLevelProto Write overload fills the
		// body, and EndSubItem with the same token fixes up the length; these three calls must
		// stay paired and in this order.
		Assets.Code.Model.Proto.Content.PlayerLevelProto subItem = __type.unlockLevel;
		if (subItem != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
			Write(subItem, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(__type, dest);
	}

	/// <summary>
	/// Reads a LockFeatureProto: two strings with Specified flags and one nested PlayerLevelProto
	/// merged into the existing unlockLevel. Unknown fields go to extension data, and a null
	/// argument or empty stream still produces an instance.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.LockFeatureProto Read(Assets.Code.Model.Proto.Content.LockFeatureProto __type, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LockFeatureProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.hint = value;
					}
					__type.hintSpecified = true;
					break;
				}
				case 2:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LockFeatureProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					string value = source.ReadString();
					if (value != null)
					{
						__type.id = value;
					}
					__type.idSpecified = true;
					break;
				}
				case 3:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LockFeatureProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// The current unlockLevel, possibly null, is passed in so a repeated field 3
					// merges into the same object instead of discarding earlier data. The token
					// brackets the nested read so the outer loop continues after the sub-message.
					Assets.Code.Model.Proto.Content.PlayerLevelProto subItem = __type.unlockLevel;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.PlayerLevelProto value3 = Read(subItem, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					Assets.Code.Model.Proto.Content.PlayerLevelProto value4 = value3;
					if (value4 != null)
					{
						__type.unlockLevel = value4;
					}
					break;
				}
				default:
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LockFeatureProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					source.AppendExtensionData(__type);
					break;
			}
		}
		if (__type == null)
		{
			__type = new Assets.Code.Model.Proto.Content.LockFeatureProto();
			ProtoBuf.ProtoReader.NoteObject(__type, source);
		}
		return __type;
	}

	/// <summary>
	/// Writes a LockProto. lockType is field 1, translated explicitly to wire numbers rather than
	/// cast, and value is field 2 as a plain Int32. Both depend on their Specified flags.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.LockProto __type, ProtoBuf.ProtoWriter dest)
	{
		if (__type.GetType() != typeof(Assets.Code.Model.Proto.Content.LockProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LockProto), __type.GetType());
		}
		if (__type.lockTypeSpecified)
		{
			Assets.Code.Model.Proto.Content.LockTypeEnumProto key = __type.lockType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			Assets.Code.Model.Proto.Content.LockTypeEnumProto enumProto = key;
			// The mapping is LVL to 0, DATE_LCK to 1 and ELO_LCK to 2. For example, ELO_LCK yields
			// bytes 0x08 0x02. Any other enum value, such as one produced by casting an arbitrary
			// integer, reaches ThrowEnumException instead of being written.
			switch (enumProto)
			{
				case Assets.Code.Model.Proto.Content.LockTypeEnumProto.LVL:
					ProtoBuf.ProtoWriter.WriteInt32(0, dest);
					break;
				case Assets.Code.Model.Proto.Content.LockTypeEnumProto.DATE_LCK:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case Assets.Code.Model.Proto.Content.LockTypeEnumProto.ELO_LCK:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, enumProto);
					break;
			}
		}
		if (__type.valueSpecified)
		{
			int num2 = __type.value;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(__type, dest);
	}

	/// <summary>
	/// Reads a LockProto, decoding the lockType varint back through the same 0/1/2 table used by
	/// the writer. The decode and encode tables must stay in step or values will change on a round
	/// trip.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.LockProto Read(Assets.Code.Model.Proto.Content.LockProto __type, ProtoBuf.ProtoReader source)
	{
		// The decoded enum lives outside the loop, so each field 1 occurrence overwrites it before
		// it is copied into lockType.
		Assets.Code.Model.Proto.Content.LockTypeEnumProto value = default(Assets.Code.Model.Proto.Content.LockTypeEnumProto);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LockProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					int num2 = source.ReadInt32();
					// Only wire values 0, 1 and 2 are accepted; any other number is passed to
					// ThrowEnumException along with the enum type for reporting.
					switch (num2)
					{
						case 0:
							value = Assets.Code.Model.Proto.Content.LockTypeEnumProto.LVL;
							break;
						case 1:
							value = Assets.Code.Model.Proto.Content.LockTypeEnumProto.DATE_LCK;
							break;
						case 2:
							value = Assets.Code.Model.Proto.Content.LockTypeEnumProto.ELO_LCK;
							break;
						default:
							source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.LockTypeEnumProto), num2);
							break;
					}
					__type.lockType = value;
					__type.lockTypeSpecified = true;
					break;
				}
				case 2:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LockProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					int value2 = source.ReadInt32();
					__type.value = value2;
					__type.valueSpecified = true;
					break;
				}
				default:
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LockProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					source.AppendExtensionData(__type);
					break;
			}
		}
		if (__type == null)
		{
			__type = new Assets.Code.Model.Proto.Content.LockProto();
			ProtoBuf.ProtoReader.NoteObject(__type, source);
		}
		return __type;
	}

	/// <summary>
	/// Writes a bare LockTypeEnumProto as field 1, using the same explicit value table as the
	/// LockProto writer. The default branch is listed first, but a switch matches by value, so
	/// order has no effect.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.LockTypeEnumProto __type, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (__type)
		{
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, __type);
				break;
			case Assets.Code.Model.Proto.Content.LockTypeEnumProto.LVL:
				ProtoBuf.ProtoWriter.WriteInt32(0, dest);
				break;
			case Assets.Code.Model.Proto.Content.LockTypeEnumProto.DATE_LCK:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case Assets.Code.Model.Proto.Content.LockTypeEnumProto.ELO_LCK:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
		}
	}

	/// <summary>
	/// Decodes a bare LockTypeEnumProto from a single Int32. The result depends only on the number
	/// read. For example, reading 1 returns DATE_LCK, and reading 3 goes to ThrowEnumException.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.LockTypeEnumProto Read(Assets.Code.Model.Proto.Content.LockTypeEnumProto __type, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		Assets.Code.Model.Proto.Content.LockTypeEnumProto result;
		switch (num)
		{
			case 0:
				result = Assets.Code.Model.Proto.Content.LockTypeEnumProto.LVL;
				break;
			case 1:
				result = Assets.Code.Model.Proto.Content.LockTypeEnumProto.DATE_LCK;
				break;
			case 2:
				result = Assets.Code.Model.Proto.Content.LockTypeEnumProto.ELO_LCK;
				break;
			default:
				source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.LockTypeEnumProto), num);
				result = default(Assets.Code.Model.Proto.Content.LockTypeEnumProto);
				break;
		}
		return result;
	}

	/// <summary>
	/// Writes a LoseStreakMatchingProto: enabled (field 1, boolean varint), loseStreak (field 2)
	/// and matchingTime (field 3), each only when its Specified flag is set. Extension data comes
	/// last. With enabledSpecified true and enabled false, the writer still emits 0x08 0x00, so
	/// false stays distinguishable from absent.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.LoseStreakMatchingProto __type, ProtoBuf.ProtoWriter dest)
	{
		if (__type.GetType() != typeof(Assets.Code.Model.Proto.Content.LoseStreakMatchingProto))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LoseStreakMatchingProto), __type.GetType());
		}
		if (__type.enabledSpecified)
		{
			bool key = __type.enabled;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(key, dest);
		}
		if (__type.loseStreakSpecified)
		{
			int num2 = __type.loseStreak;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		if (__type.matchingTimeSpecified)
		{
			int num2 = __type.matchingTime;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(__type, dest);
	}

	/// <summary>
	/// Reads a LoseStreakMatchingProto field by field, storing each value with its Specified flag.
	/// Unknown fields are kept as extension data for re-emission. As in the other readers, a null
	/// argument or empty message still returns a noted, newly created instance.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.LoseStreakMatchingProto Read(Assets.Code.Model.Proto.Content.LoseStreakMatchingProto __type, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LoseStreakMatchingProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					bool value2 = source.ReadBoolean();
					__type.enabled = value2;
					__type.enabledSpecified = true;
					break;
				}
				case 2:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LoseStreakMatchingProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					int value3 = source.ReadInt32();
					__type.loseStreak = value3;
					__type.loseStreakSpecified = true;
					break;
				}
				case 3:
				{
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LoseStreakMatchingProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					// matchingTime is stored as read, with no unit conversion or bounds check at
					// this point.
					int value3 = source.ReadInt32();
					__type.matchingTime = value3;
					__type.matchingTimeSpecified = true;
					break;
				}
				default:
					if (__type == null)
					{
						__type = new Assets.Code.Model.Proto.Content.LoseStreakMatchingProto();
						ProtoBuf.ProtoReader.NoteObject(__type, source);
					}
					source.AppendExtensionData(__type);
					break;
			}
		}
		if (__type == null)
		{
			__type = new Assets.Code.Model.Proto.Content.LoseStreakMatchingProto();
			ProtoBuf.ProtoReader.NoteObject(__type, source);
		}
		return __type;
	}
}
