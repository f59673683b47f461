public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Builds or fills a LevelUpMessage from the reader's current message. When an instance is
	/// passed in, fields are merged into it and it is returned. With a null instance and no fields
	/// at all, an empty message is still created at the end, so the result is never null.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LevelUpMessage Read(global::Assets.Code.Model.Proto.LevelUpMessage instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or a value of zero or less at the end of
		// the message or sub-item, which ends the loop. Fields may arrive in any order, and a
		// repeated scalar field simply overwrites the earlier value.
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
					{
						// The instance is created lazily on the first field and passed to
						// NoteObject so the reader records it. Every case repeats this check
						// because any field, known or unknown, may come first.
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LevelUpMessage(), source);
						int _currentLevel = source.ReadInt32();
						instance.currentLevel = _currentLevel;
						break;
					}
				case 2:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LevelUpMessage(), source);
						// Passing the current reward lets the nested Read merge into an existing
						// ClaimableReward instead of replacing it. When there is no current
						// reward, the nested Read receives null and builds a new one.
						global::Assets.Code.Model.Proto.ClaimableReward _reward = instance.reward;
						// StartSubItem limits the reader to the length-prefixed nested message.
						// EndSubItem must follow the nested Read with the same token to step back
						// out to the outer message.
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::Assets.Code.Model.Proto.ClaimableReward _reward_2 = Read(_reward, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						// The reward is assigned only when the nested read produced an object, so
						// this path never clears an existing reward.
						if (_reward_2 != null)
						{
							instance.reward = _reward_2;
						} 

						break;

					}
				case 3:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LevelUpMessage(), source);
						// The two level counters in fields 3 and 4 are plain int32 varints with no
						// presence flag. When either is absent, a merged instance keeps its
						// current value for it.
						int _requiredLevelsToNextFishery = source.ReadInt32();
						instance.requiredLevelsToNextFishery = _requiredLevelsToNextFishery;
						break;
					}
				case 4:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LevelUpMessage(), source);
						int _gainedLevelsToNextFishery = source.ReadInt32();
						instance.gainedLevelsToNextFishery = _gainedLevelsToNextFishery;
						break;
					}
				// Unknown field numbers, for example a field 5 from a newer schema, are stored on
				// the instance as extension data rather than dropped. Write can then emit them
				// again.
				default:
					if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LevelUpMessage(), source);
					source.AppendExtensionData(instance);
					break;

			}
		}
		// This is reached with a null instance only when no field was read at all, for example an
		// empty sub-item.
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LevelUpMessage(), source);
		return instance;
	}

	/// <summary>
	/// Writes the LinkedAccountInfoReply fields 1 to 5 in number order, each only when its
	/// Specified flag is set, then appends any stored extension data.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.LinkedAccountInfoReply instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance is rejected through
		// ThrowUnexpectedSubtype because this writer knows only this type's fields.
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.LinkedAccountInfoReply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.LinkedAccountInfoReply), instance.GetType());
		// A string field needs both its flag set and a non-null value. A flagged null string
		// writes nothing at all.
		if (instance.socialIdSpecified)
		{
			string __socialId = instance.socialId;
			if (__socialId != null)
			{
				// WireType.String is the length-delimited wire type, used for strings and nested
				// messages alike.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__socialId, dest);
			}

		}
		if (instance.signatureSpecified)
		{
			string __signature = instance.signature;
			if (__signature != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__signature, dest);
			}

		}
		if (instance.authIdSpecified)
		{
			string __authId = instance.authId;
			if (__authId != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__authId, dest);
			}

		}
		if (instance.playerNameSpecified)
		{
			string __playerName = instance.playerName;
			if (__playerName != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__playerName, dest);
			}

		}
		// Unlike the strings there is no null case here. A flagged level of 0 is still written as
		// field 5 with value 0, so the receiver can tell it apart from an absent level.
		if (instance.playerLevelSpecified)
		{
			int __playerLevel = instance.playerLevel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(__playerLevel, dest);
		}

		// Extension data captured by Read is written after the known fields, so unknown fields
		// survive a read and write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Mirrors the Write above: each known field stores its value and sets its Specified flag, so
	/// anything received is written back on the next Write.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LinkedAccountInfoReply Read(global::Assets.Code.Model.Proto.LinkedAccountInfoReply instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LinkedAccountInfoReply(), source);
						string _socialId = source.ReadString();
						// The Specified flag below is set whether or not this string was assigned.
						if (_socialId != null)
						{
							instance.socialId = _socialId;
						}
						instance.socialIdSpecified = true;

						break;
					}
				case 2:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LinkedAccountInfoReply(), source);
						string _signature = source.ReadString();
						if (_signature != null)
						{
							instance.signature = _signature;
						}
						instance.signatureSpecified = true;

						break;
					}
				case 3:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LinkedAccountInfoReply(), source);
						string _authId = source.ReadString();
						if (_authId != null)
						{
							instance.authId = _authId;
						}
						instance.authIdSpecified = true;

						break;
					}
				case 4:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LinkedAccountInfoReply(), source);
						string _playerName = source.ReadString();
						if (_playerName != null)
						{
							instance.playerName = _playerName;
						}
						instance.playerNameSpecified = true;

						break;
					}
				case 5:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LinkedAccountInfoReply(), source);
						int _playerLevel = source.ReadInt32();
						instance.playerLevel = _playerLevel;
						// Setting the flag keeps a received 0 distinct from a level that never
						// arrived.
						instance.playerLevelSpecified = true;

						break;
					}
				default:
					if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LinkedAccountInfoReply(), source);
					source.AppendExtensionData(instance);
					break;

			}
		}
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LinkedAccountInfoReply(), source);
		return instance;
	}

	/// <summary>
	/// Writes a Lock as its flagged id in field 1, followed by its SingleLock entries, each as a
	/// separate field 2 record.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Lock instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Lock)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Lock), instance.GetType());
		if (instance.idSpecified)
		{
			string __id = instance.id;
			if (__id != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__id, dest);
			}

		}
		// A null list and an empty list both produce no field 2 records, so the wire output is
		// identical for the two.
		if (instance.locks != null)
		{
			var __items = instance.locks;
			// Each entry gets its own header and length-prefixed sub-message, the non-packed form
			// of a repeated field. List order is wire order, so three locks become three
			// consecutive field 2 records.
			foreach (global::Assets.Code.Model.Proto.SingleLock __item in __items)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested Write so the writer can supply
				// the entry's length prefix.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
				Write(__item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}

		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads a Lock: field 1 into the flagged id, and every field 2 record as a new SingleLock
	/// entry.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Lock Read(global::Assets.Code.Model.Proto.Lock instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.Lock(), source);
						string _id = source.ReadString();
						if (_id != null)
						{
							instance.id = _id;
						}
						instance.idSpecified = true;

						break;
					}
				case 2:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.Lock(), source);
						// Any list already on the instance is taken first, so newly read entries
						// are appended after existing ones.
						var __forResult = instance.locks;
						if (__forResult == null) __forResult = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SingleLock>();
						// The field number is saved so the loop condition below can test whether
						// the next header repeats it.
						int field = source.FieldNumber;
						// TryReadFieldHeader consumes the next header only if it carries the same
						// field number. A run of consecutive field 2 records is therefore read in
						// one pass, while a record that follows a different field re-enters this
						// case.
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Each entry is read with a null instance, so every record produces a
							// fresh SingleLock rather than merging into the previous one.
							global::Assets.Code.Model.Proto.SingleLock __item = Read((global::Assets.Code.Model.Proto.SingleLock)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							__forResult.Add(__item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
				default:
					if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.Lock(), source);
					source.AppendExtensionData(instance);
					break;

			}
		}
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.Lock(), source);
		return instance;
	}

	/// <summary>
	/// Writes a LockedFeatureType as a one-field wrapper: field 1 as a varint holding the member's
	/// wire number.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.LockedFeatureType value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Wire numbers are fixed here case by case, for example QUESTS is always 6.
		// Reordering or renumbering the enum members does not change the wire, but a new member
		// needs a case here and in Read.
		switch (value)
		{
			case global::Assets.Code.Model.Proto.LockedFeatureType.CHAMPIONSHIP:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.GEAR:

				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.RANKING:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.MAP:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.PROFILE:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.QUESTS:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.SHOP:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.SHORT_EVENTS:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.PVP:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.CLAN:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case global::Assets.Code.Model.Proto.LockedFeatureType.BUFF_SONAR:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			// A value outside the listed members, such as an integer cast to the enum, is not
			// written. It goes to ThrowEnumException instead.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;

		}
	}

	/// <summary>
	/// Inverse of the Write above: maps the varint wire number back to a LockedFeatureType. The
	/// value parameter is not used, so the result depends only on the number read.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LockedFeatureType Read(global::Assets.Code.Model.Proto.LockedFeatureType value, global::ProtoBuf.ProtoReader source)
	{
		global::Assets.Code.Model.Proto.LockedFeatureType result = default(global::Assets.Code.Model.Proto.LockedFeatureType);
		// No field header is read here, only the varint value, so the reader must already be
		// positioned on it.
		int num = source.ReadInt32();
		switch (num)
		{
			case 1:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.CHAMPIONSHIP;
				break;
			case 2:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.GEAR;

				break;
			case 3:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.RANKING;
				break;
			case 4:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.MAP;
				break;
			case 5:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.PROFILE;
				break;
			case 6:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.QUESTS;
				break;
			case 7:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.SHOP;
				break;
			case 8:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.SHORT_EVENTS;
				break;
			case 9:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.PVP;
				break;
			case 10:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.CLAN;

				break;
			case 11:
				result = global::Assets.Code.Model.Proto.LockedFeatureType.BUFF_SONAR;
				break;
			// Numbers with no case, such as 0 or 12, are reported through ThrowEnumException
			// rather than mapped to the enum's default.
			default:
				source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.LockedFeatureType), num);
				break;

		}
		return result;
	}

	/// <summary>
	/// Writes a Lockit as its id in field 1 and its value in field 2. There are no Specified flags,
	/// so each string is written whenever it is non-null, including an empty string.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Lockit instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Lockit)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Lockit), instance.GetType());
		string __id = instance.id;
		if (__id != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(__id, dest);
		}

		string __value = instance.value;
		if (__value != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(__value, dest);
		}

		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the id and value pair. Each string is assigned only when ReadString returns non-null;
	/// otherwise a merged instance keeps its current value.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Lockit Read(global::Assets.Code.Model.Proto.Lockit instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.Lockit(), source);
						string _id = source.ReadString();
						if (_id != null)
						{
							instance.id = _id;
						}

						break;
					}
				case 2:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.Lockit(), source);
						string _value = source.ReadString();
						if (_value != null)
						{
							instance.value = _value;
						}

						break;
					}
				default:
					if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.Lockit(), source);
					source.AppendExtensionData(instance);
					break;

			}
		}
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.Lockit(), source);
		return instance;
	}

	/// <summary>
	/// Writes a LockitLanguage: its sentences as repeated Lockit sub-messages in field 1, then
	/// languageId in field 2 when flagged and non-null. This type sits between LockitModel, which
	/// holds languages, and Lockit, which holds one id and value pair.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.LockitLanguage instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.LockitLanguage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.LockitLanguage), instance.GetType());
		if (instance.sentences != null)
		{
			var __items = instance.sentences;
			foreach (global::Assets.Code.Model.Proto.Lockit __item in __items)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
				Write(__item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}

		}
		// The sentences come before languageId on the wire, while Read accepts the two fields in
		// either order.
		if (instance.languageIdSpecified)
		{
			string __languageId = instance.languageId;
			if (__languageId != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(__languageId, dest);
			}

		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads sentences and the flagged languageId in whatever order they arrive. Sentence records
	/// use the same run-reading loop as Lock, one new Lockit per record.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LockitLanguage Read(global::Assets.Code.Model.Proto.LockitLanguage instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitLanguage(), source);
						var __forResult = instance.sentences;
						if (__forResult == null) __forResult = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lockit>();
						int field = source.FieldNumber;
						// Consecutive field 1 records are read in one pass; a later, separate run
						// re-enters this case and continues appending.
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::Assets.Code.Model.Proto.Lockit __item = Read((global::Assets.Code.Model.Proto.Lockit)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							__forResult.Add(__item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
				case 2:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitLanguage(), source);
						string _languageId = source.ReadString();
						if (_languageId != null)
						{
							instance.languageId = _languageId;
						}
						instance.languageIdSpecified = true;

						break;
					}
				default:
					if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitLanguage(), source);
					source.AppendExtensionData(instance);
					break;

			}
		}
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitLanguage(), source);
		return instance;
	}

	/// <summary>
	/// Writes the top of the three-level structure. Each language is a field 1 sub-message whose
	/// own Write emits its sentences, so the wire nesting follows LockitModel, then LockitLanguage,
	/// then Lockit.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.LockitModel instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.LockitModel)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.LockitModel), instance.GetType());
		if (instance.languages != null)
		{
			var __items = instance.languages;
			foreach (global::Assets.Code.Model.Proto.LockitLanguage __item in __items)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(__item, dest);
				Write(__item, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}

		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads each field 1 record as a new LockitLanguage. That call in turn reads the language's
	/// sentences, so one call here decodes the whole nested structure.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LockitModel Read(global::Assets.Code.Model.Proto.LockitModel instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				case 1:
					{
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitModel(), source);
						var __forResult = instance.languages;
						if (__forResult == null) __forResult = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.LockitLanguage>();
						int field = source.FieldNumber;
						do
						{
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::Assets.Code.Model.Proto.LockitLanguage __item = Read((global::Assets.Code.Model.Proto.LockitLanguage)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							__forResult.Add(__item);
						}
						while (source.TryReadFieldHeader(field));
						break;
					}
				default:
					if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitModel(), source);
					source.AppendExtensionData(instance);
					break;

			}
		}
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitModel(), source);
		return instance;
	}

	/// <summary>
	/// LockitReply has no known fields, so only stored extension data is written. With none stored,
	/// the message is empty on the wire.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.LockitReply instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.LockitReply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.LockitReply), instance.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every incoming field is unknown to this type and is kept as extension data. An empty input
	/// still yields a new instance.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LockitReply Read(global::Assets.Code.Model.Proto.LockitReply instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				default:
					if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitReply(), source);
					source.AppendExtensionData(instance);
					break;

			}
		}
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitReply(), source);
		return instance;
	}

	/// <summary>
	/// Same shape as LockitReply: the request has no known fields, and its output holds only
	/// extension data.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.LockitRequest instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.LockitRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.LockitRequest), instance.GetType());
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Any fields received are preserved as extension data, and a new instance is returned even
	/// when the input is empty.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LockitRequest Read(global::Assets.Code.Model.Proto.LockitRequest instance, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{

			switch (num)
			{
				default:
					if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitRequest(), source);
					source.AppendExtensionData(instance);
					break;

			}
		}
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.LockitRequest(), source);
		return instance;
	}

	/// <summary>
	/// Writes a LockType in the same one-field wrapper form as LockedFeatureType, with a fixed wire
	/// number for each member.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.LockType value, global::ProtoBuf.ProtoWriter dest)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// The wire numbers are LVL 1, DATE_LCK 2 and ELO_LCK 3. They must stay in step
		// with the cases in Read below.
		switch (value)
		{
			case global::Assets.Code.Model.Proto.LockType.LVL:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::Assets.Code.Model.Proto.LockType.DATE_LCK:

				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::Assets.Code.Model.Proto.LockType.ELO_LCK:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			// Unlisted values are reported through ThrowEnumException instead of being written.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
				break;

		}
	}

	/// <summary>
	/// Inverse of the Write above. The value argument is ignored, so, for example, a wire value of
	/// 2 always yields DATE_LCK.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LockType Read(global::Assets.Code.Model.Proto.LockType value, global::ProtoBuf.ProtoReader source)
	{
		global::Assets.Code.Model.Proto.LockType result = default(global::Assets.Code.Model.Proto.LockType);
		int num = source.ReadInt32();
		switch (num)
		{
			case 1:
				result = global::Assets.Code.Model.Proto.LockType.LVL;
				break;
			case 2:
				result = global::Assets.Code.Model.Proto.LockType.DATE_LCK;

				break;
			case 3:
				result = global::Assets.Code.Model.Proto.LockType.ELO_LCK;
				break;
			// Any other number, including 0, goes to ThrowEnumException rather than mapping to the
			// enum's default.
			default:
				source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.LockType), num);
				break;

		}
		return result;
	}

}
