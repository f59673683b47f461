public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Builds or fills a ClanChestProto from the reader. It loops over field headers until
	/// ReadFieldHeader returns zero, which happens at the end of the message or the enclosing
	/// sub-item. Fields 1 to 5 map to id, largeIconAssetBundleEntry, requiredHooks, reward and
	/// level. For example, a payload holding only field 3 with value 5 produces an object with
	/// requiredHooks = 5 and requiredHooksSpecified = true, and every other Specified flag is left
	/// untouched.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ClanChestProto Read(Assets.Code.Model.Proto.Content.ClanChestProto value, ProtoBuf.ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1:
					// The object is created only when the first field arrives, if the caller
					// passed null. NoteObject registers it with the reader before any data is
					// stored. Every case repeats this guard, so any new case has to do the same
					// before it touches value.
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanChestProto tmp = new Assets.Code.Model.Proto.Content.ClanChestProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// If ReadString gives null, the current id is kept. idSpecified is still set
					// to true, so a later Write sees the field as present.
					string str = source.ReadString();
					if (str != null) {
						value.id = str;
					}
					value.idSpecified = true;
					break;
				case 2:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanChestProto tmp = new Assets.Code.Model.Proto.Content.ClanChestProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// The existing nested entry is handed to the AssetBundleEntryProto overload of
					// Read, so a second occurrence of field 2 merges into that object instead of
					// replacing it. StartSubItem and EndSubItem bound the length-delimited payload
					// and must be called as a pair around the nested read.
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto tmp2 = value.largeIconAssetBundleEntry;
					ProtoBuf.SubItemToken tmp3 = ProtoBuf.ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto tmp4 = Read(tmp2, source);
					ProtoBuf.ProtoReader.EndSubItem(tmp3, source);
					Assets.Code.Model.Proto.Content.AssetBundleEntryProto tmp5 = tmp4;
					// The nested result is stored only when it is non-null, so a null result
					// leaves the current entry in place.
					if (tmp5 != null) {
						value.largeIconAssetBundleEntry = tmp5;
					}
					break;
				case 3:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanChestProto tmp = new Assets.Code.Model.Proto.Content.ClanChestProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// The wire value is read as a signed 32-bit integer and stored without a range
					// check, so negative hook counts pass through unchanged.
					int tmp6 = source.ReadInt32();
					value.requiredHooks = tmp6;
					value.requiredHooksSpecified = true;
					break;
				case 4:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanChestProto tmp = new Assets.Code.Model.Proto.Content.ClanChestProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					str = source.ReadString();
					if (str != null) {
						value.reward = str;
					}
					value.rewardSpecified = true;
					break;
				case 5:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanChestProto tmp = new Assets.Code.Model.Proto.Content.ClanChestProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// level is unsigned here, unlike requiredHooks. The reader needs ReadUInt32 to
					// match how this field is encoded.
					uint tmp7 = source.ReadUInt32();
					value.level = tmp7;
					value.levelSpecified = true;
					break;
				// Field numbers not mapped above are kept as extension data on the object instead
				// of being dropped. The reader still creates the object first, so a message made
				// only of unknown fields still gets an instance to hold them.
				default:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanChestProto tmp = new Assets.Code.Model.Proto.Content.ClanChestProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					source.AppendExtensionData(value);
					break;
			}
		}
		// A message with no fields at all still returns a fresh, registered instance, so this
		// method never returns null.
		if (value == null) {
			Assets.Code.Model.Proto.Content.ClanChestProto tmp8 = new Assets.Code.Model.Proto.Content.ClanChestProto();
			ProtoBuf.ProtoReader.NoteObject(tmp8, source);
			value = tmp8;
		}
		return value;
	}

	/// <summary>
	/// Serializes a ClanEventGoalProto as fields 1 to 5 in ascending order. If the runtime type is
	/// not exactly ClanEventGoalProto, the object goes to ThrowUnexpectedSubtype first. Each scalar
	/// field is written only when its Specified flag is true. String fields are also skipped when
	/// they are null, even if flagged as specified.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ClanEventGoalProto obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanEventGoalProto)) {
			ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanEventGoalProto), obj.GetType());
		}
		if (obj.descriptionSpecified) {
			string val = obj.description;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// The enum is written through an explicit member-to-number table rather than a numeric
		// cast. This table must stay in step with the read tables in the two Read methods below.
		// For example, CATCH_FISH is written as 2 and read back from 2.
		if (obj.goalTypeSpecified) {
			Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto val = obj.goalType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			switch (val) {
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.PLAY_DUEL:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DUEL_WIN_STREAK:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.CATCH_FISH:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.CATCH_FISH_SUMMARY:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_LURE:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.UPGRADE_LURE:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(5)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DONATE_LURE:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(6)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_RESOURCES:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(7)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_BUFF:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(8)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.USE_BUFF:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_PERK:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(10)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FINISH_CHALLENGE:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FINISH_CHAMPIONSHIPS:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.OPEN_BOOSTER:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_ROD:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.EVOLVE_ROD:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.REDRAW_ROD:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.BEST_CATCH_FISH:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.OPEN_CHEST:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.ADD_CHEST_HOOK:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), dest);
					break;
				case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FISH_DAMAGE:
					ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), dest);
					break;
				// A goalType that matches none of the listed members is passed to
				// ThrowEnumException. By this point the field-2 header has already been written.
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
		}
		if (obj.idSpecified) {
			string val = obj.id;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// params has no Specified flag. A null list and an empty list both write nothing, and each
		// element becomes its own field-4 entry, in list order.
		System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GenericParamProto> seq = obj.@params;
		if (seq != null) {
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GenericParamProto> tmp = seq;
			foreach(Assets.Code.Model.Proto.Content.GenericParamProto item in tmp)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem wrap each element as a length-delimited sub-message.
				// The element body is produced by the GenericParamProto overload of Write.
				ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
			}
		}
		if (obj.additionalDescriptionSpecified) {
			string val = obj.additionalDescription;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// Unknown fields captured during reading are emitted after all known fields, so they
		// survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads a ClanEventGoalProto with the same lazy-creation and extension-data pattern as the
	/// ClanChestProto reader. Field 2 is decoded through an explicit number-to-enum table, and
	/// field 4 collects repeated GenericParamProto sub-messages.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ClanEventGoalProto Read(Assets.Code.Model.Proto.Content.ClanEventGoalProto value, ProtoBuf.ProtoReader source) {
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0) {
			switch (tag) {
				case 1:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanEventGoalProto tmp = new Assets.Code.Model.Proto.Content.ClanEventGoalProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					string str = source.ReadString();
					if (str != null) {
						value.description = str;
					}
					value.descriptionSpecified = true;
					break;
				case 2:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanEventGoalProto tmp = new Assets.Code.Model.Proto.Content.ClanEventGoalProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// The wire integer is mapped member by member. For example, 19 becomes
					// ADD_CHEST_HOOK and 20 becomes FISH_DAMAGE. Any value outside 0 to 20 goes to
					// ThrowEnumException before goalTypeSpecified is set.
					int val = source.ReadInt32();
					switch (val)
					{
						case 0:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.PLAY_DUEL;
							break;
						case 1:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DUEL_WIN_STREAK;
							break;
						case 2:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.CATCH_FISH;
							break;
						case 3:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.CATCH_FISH_SUMMARY;
							break;
						case 4:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_LURE;
							break;
						case 5:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.UPGRADE_LURE;
							break;
						case 6:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DONATE_LURE;
							break;
						case 7:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_RESOURCES;
							break;
						case 8:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_BUFF;
							break;
						case 9:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.USE_BUFF;
							break;
						case 10:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_PERK;
							break;
						case 11:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FINISH_CHALLENGE;
							break;
						case 12:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FINISH_CHAMPIONSHIPS;
							break;
						case 13:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.OPEN_BOOSTER;
							break;
						case 14:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_ROD;
							break;
						case 15:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.EVOLVE_ROD;
							break;
						case 16:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.REDRAW_ROD;
							break;
						case 17:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.BEST_CATCH_FISH;
							break;
						case 18:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.OPEN_CHEST;
							break;
						case 19:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.ADD_CHEST_HOOK;
							break;
						case 20:
							value.goalType = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FISH_DAMAGE;
							break;
						default:
							source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto), val);
							break;
					}
					value.goalTypeSpecified = true;
					break;
				case 3:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanEventGoalProto tmp = new Assets.Code.Model.Proto.Content.ClanEventGoalProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					str = source.ReadString();
					if (str != null) {
						value.id = str;
					}
					value.idSpecified = true;
					break;
				case 4:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanEventGoalProto tmp = new Assets.Code.Model.Proto.Content.ClanEventGoalProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Decoded elements are added to tmp2, which is the object's existing params
					// list when one is present. Each element starts from null, so every element is
					// a new GenericParamProto.
					System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GenericParamProto> tmp2 = value.@params ?? new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GenericParamProto>();
					// FieldNumber holds the tag just read, which is 4 here.
					// TryReadFieldHeader(tmp3) consumes the next header only if it is also field
					// 4. A run of adjacent params entries is therefore read in one pass, and any
					// other field is left for the outer loop.
					int tmp3 = source.FieldNumber;
					do {
						System.Collections.Generic.List<Assets.Code.Model.Proto.Content.GenericParamProto> tmp = tmp2;
						ProtoBuf.SubItemToken tmp4 = ProtoBuf.ProtoReader.StartSubItem(source);
						// The null cast selects the GenericParamProto overload of Read, which
						// builds a new instance for each element.
						Assets.Code.Model.Proto.Content.GenericParamProto tmp5 = Read((Assets.Code.Model.Proto.Content.GenericParamProto)null, source);
						ProtoBuf.ProtoReader.EndSubItem(tmp4, source);
						tmp.Add(tmp5);
					} while (source.TryReadFieldHeader(tmp3));
					break;
				case 5:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanEventGoalProto tmp = new Assets.Code.Model.Proto.Content.ClanEventGoalProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					str = source.ReadString();
					if (str != null) {
						value.additionalDescription = str;
					}
					value.additionalDescriptionSpecified = true;
					break;
				default:
					if (value == null) {
						Assets.Code.Model.Proto.Content.ClanEventGoalProto tmp = new Assets.Code.Model.Proto.Content.ClanEventGoalProto();
						ProtoBuf.ProtoReader.NoteObject(tmp, source);
						value = tmp;
					}
					// Unrecognized field numbers are stored on the object rather than discarded.
					// The Write method above appends them again at the end.
					source.AppendExtensionData(value);
					break;
			}
		}
		// With an empty payload, a new registered instance is still returned, which matches the
		// ClanChestProto reader.
		if (value == null) {
			Assets.Code.Model.Proto.Content.ClanEventGoalProto tmp = new Assets.Code.Model.Proto.Content.ClanEventGoalProto();
			ProtoBuf.ProtoReader.NoteObject(tmp, source);
			value = tmp;
		}
		return value;
	}

	/// <summary>
	/// Writes a bare ClanEventGoalTypeEnumProto value as field 1, varint, using the same
	/// member-to-number table as the goalType field. The header is written before the value is
	/// checked. An unlisted member therefore reaches ThrowEnumException after field 1 has been
	/// started.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto obj, ProtoBuf.ProtoWriter dest) {
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (obj) {
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.PLAY_DUEL:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(0)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DUEL_WIN_STREAK:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.CATCH_FISH:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.CATCH_FISH_SUMMARY:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_LURE:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.UPGRADE_LURE:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(5)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DONATE_LURE:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(6)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_RESOURCES:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(7)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_BUFF:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(8)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.USE_BUFF:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_PERK:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(10)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FINISH_CHALLENGE:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FINISH_CHAMPIONSHIPS:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.OPEN_BOOSTER:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_ROD:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.EVOLVE_ROD:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.REDRAW_ROD:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.BEST_CATCH_FISH:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.OPEN_CHEST:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.ADD_CHEST_HOOK:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), dest);
				break;
			case Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FISH_DAMAGE:
				ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), dest);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
				break;
		}
	}

	/// <summary>
	/// Decodes a bare enum value from one signed 32-bit read. result starts as PLAY_DUEL, which is
	/// also what wire value 0 maps to. For example, 17 yields BEST_CATCH_FISH, and 21 goes to
	/// ThrowEnumException instead of producing a value.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto Read(Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto value, ProtoBuf.ProtoReader source) {
		Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.PLAY_DUEL;
		int val = source.ReadInt32();
		switch (val)
		{
			case 0:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.PLAY_DUEL;
				break;
			case 1:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DUEL_WIN_STREAK;
				break;
			case 2:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.CATCH_FISH;
				break;
			case 3:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.CATCH_FISH_SUMMARY;
				break;
			case 4:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_LURE;
				break;
			case 5:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.UPGRADE_LURE;
				break;
			case 6:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.DONATE_LURE;
				break;
			case 7:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_RESOURCES;
				break;
			case 8:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_BUFF;
				break;
			case 9:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.USE_BUFF;
				break;
			case 10:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_PERK;
				break;
			case 11:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FINISH_CHALLENGE;
				break;
			case 12:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FINISH_CHAMPIONSHIPS;
				break;
			case 13:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.OPEN_BOOSTER;
				break;
			case 14:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.GET_ROD;
				break;
			case 15:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.EVOLVE_ROD;
				break;
			case 16:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.REDRAW_ROD;
				break;
			case 17:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.BEST_CATCH_FISH;
				break;
			case 18:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.OPEN_CHEST;
				break;
			case 19:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.ADD_CHEST_HOOK;
				break;
			case 20:
				result = Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto.FISH_DAMAGE;
				break;
			default:
				source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.ClanEventGoalTypeEnumProto), val);
				break;
		}
		return result;
	}

	/// <summary>
	/// Serializes a ClanEventIntervalProto as endTime (1), goals (2), id (3), startTime (4) and
	/// title (5), in field-number order. Only exact ClanEventIntervalProto instances go straight to
	/// writing. Each goal is written through the ClanEventGoalProto overload above, which applies
	/// its own subtype check and Specified rules per goal.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ClanEventIntervalProto obj, ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanEventIntervalProto)) {
			ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanEventIntervalProto), obj.GetType());
		}
		if (obj.endTimeSpecified) {
			// endTime is a signed int written as a plain varint rather than zigzag. A negative
			// value therefore takes the full ten varint bytes, while small positive values stay
			// short.
			int val = obj.endTime;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
		// goals has no Specified flag, so a null or empty list contributes nothing. A non-empty
		// list writes one field-2 entry per goal, keeping list order.
		System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanEventGoalProto> seq = obj.goals;
		if (seq != null) {
			System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanEventGoalProto> tmp = seq;
			foreach(Assets.Code.Model.Proto.Content.ClanEventGoalProto item in tmp)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				// Each goal is written as a length-delimited sub-message. A goal with no specified
				// fields, no params and no extension data produces an empty body.
				ProtoBuf.SubItemToken tmp2 = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoBuf.ProtoWriter.EndSubItem(tmp2, dest);
			}
		}
		if (obj.idSpecified) {
			string val = obj.id;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// startTime follows the same rule as endTime. It is written only when startTimeSpecified
		// is set, so an unset start time is omitted rather than written as 0.
		if (obj.startTimeSpecified) {
			int val = obj.startTime;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
		// title, like id, is skipped if it is null even when titleSpecified is true. In that case
		// the reader sees no field 5.
		if (obj.titleSpecified) {
			string val = obj.title;
			if (val != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, dest);
			}
		}
		// Extension data carried on the interval object is written last, after all five known
		// fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
