public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {
	// Writers
	
	private static void Write(global::Assets.Code.Model.Proto.LoginReply obj, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact LoginReply type is accepted; an instance of any derived class is rejected
		// through ThrowUnexpectedSubtype before any field is written.
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.LoginReply)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.LoginReply), obj.GetType());
		 {
			
			{ string value = obj.playerId;
			// A null playerId writes nothing at all, so field 1 is absent from the output rather
			// than sent as an empty string.
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}

			
			{ bool value = obj.registration;
			// The registration flag has no null or Specified check, so field 2 is written on every
			// call, false included.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
			}

			
			// sequence absinthePatches
			if(obj.absinthePatches != null) { foreach(var item in obj.absinthePatches) {
			{ var value = (string)item;
			// Each string in absinthePatches gets its own field-4 header, one entry per item in
			// list order; an empty or null list writes no field 4. Field 3 is skipped here, and
			// the LoginReply reader has no case for 3, so an incoming field 3 ends up in extension
			// data.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}
			}}
			


			
			{ string value = obj.modelMD5;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			// Null-checked like playerId, so a null modelMD5 leaves field 5 out of the message.
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}

			
			// sequence lockits
			if(obj.lockits != null) { foreach(var item in obj.lockits) {
			{ var value = (global::Assets.Code.Model.Proto.Lockit)item;
			// Each Lockit is written as a length-delimited sub-message. StartSubItem returns a
			// token marking where the nested bytes begin, the Lockit overload of Write fills them,
			// and EndSubItem with that same token closes the sub-item. The three calls must stay
			// paired and in this order.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			}}
			

			
			{ int value = obj.playerNumber;
			// playerNumber is always written as a varint, so 0 is sent explicitly rather than
			// omitted.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
			}

			
			{ var value = (global::Assets.Code.Model.Proto.NeedRodoClaimMessage)obj.rodo;
			// A null rodo omits field 8; otherwise it is nested with the same StartSubItem / Write
			// / EndSubItem pattern used for lockits.
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}}

			
			// The Specified flag, not the value, decides whether field 9 is sent. With the flag
			// false, a true isHttpLockitSupported is still left out.
			if(obj.isHttpLockitSupportedSpecified) {  // optional field
			{ bool value = obj.isHttpLockitSupported;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
			}
			}

			
			// Same rule as field 9: isClientLockitSupported is emitted only when
			// isClientLockitSupportedSpecified is true.
			if(obj.isClientLockitSupportedSpecified) {  // optional field
			{ bool value = obj.isClientLockitSupported;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
			}
			}

			
			// lockitHash needs both conditions: the Specified flag must be true and the string
			// non-null. A flagged but null value writes nothing.
			if(obj.lockitHashSpecified) {  // optional field
			{ string value = obj.lockitHash;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}
			}

			
			// supportedLanguage follows the same two-condition rule as lockitHash, under field 12.
			if(obj.supportedLanguageSpecified) {  // optional field
			{ string value = obj.supportedLanguage;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}
			}

			
			// sequence basicInApps
			if(obj.basicInApps != null) { foreach(var item in obj.basicInApps) {
			{ var value = (string)item;
			// basicInApps is repeated the same way as absinthePatches, with one field-13 header
			// per string.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}
			}}
			// additionalContentSize is guarded only by its Specified flag and written directly
			// from the property as a varint int.
			if(obj.additionalContentSizeSpecified) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(obj.additionalContentSize, dest);
			}
			

			// Extension data goes out after every known field. These are unknown fields kept on
			// the object by an earlier Read, so they survive a read-then-write round trip.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		
	}
	/// <summary>
	/// LoginRequest is serialized like LoginReply: known fields in ascending number order, then
	/// extension data. Its numbering starts at 6 and skips 8 and 14.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.LoginRequest obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.LoginRequest)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.LoginRequest), obj.GetType());
		 {
			
			{ var value = (global::Assets.Code.Model.Proto.DeviceInfo)obj.deviceInfo;
			// deviceInfo is a nested message; when it is null, field 6 is omitted entirely.
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}}

			
			{ string value = obj.osVersion;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}

			
			// sequence appLinkData
			if(obj.appLinkData != null) { foreach(var item in obj.appLinkData) {
			{ var value = (global::Assets.Code.Model.Proto.AppLinkData)item;
			// Every AppLinkData item becomes its own length-delimited field-9 entry, bracketed by
			// a matching StartSubItem/EndSubItem pair.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
			Write(value, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			}}
			

			
			// facebookUserId requires its Specified flag and a non-null value before field 10 is
			// written.
			if(obj.facebookUserIdSpecified) {  // optional field
			{ string value = obj.facebookUserId;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}
			}

			
			{ var value = (global::Assets.Code.Model.Proto.OperatingSystemType)obj.osType;
			// The header is written before the switch, so an unmapped enum value throws after
			// field 11's header is already in the output.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			// Each enum member is mapped explicitly to a wire number rather than cast. For
			// example, IOS writes 1 and ZENVALORIOS writes 5. The reader applies the inverse
			// table, so the two switches must be kept in step.
			switch(value) {
				case global::Assets.Code.Model.Proto.OperatingSystemType.ANDROID: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
				case global::Assets.Code.Model.Proto.OperatingSystemType.IOS: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case global::Assets.Code.Model.Proto.OperatingSystemType.OTHER: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				case global::Assets.Code.Model.Proto.OperatingSystemType.BAZAAR: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				case global::Assets.Code.Model.Proto.OperatingSystemType.ZENVALORANDROID: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
				case global::Assets.Code.Model.Proto.OperatingSystemType.ZENVALORIOS: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
				// Any osType value outside the six listed members fails serialization through
				// ThrowEnumException instead of sending an unknown number.
				default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
			}
			}

			
			// language is written under field 12 only when languageSpecified is true and the
			// string is not null.
			if(obj.languageSpecified) {  // optional field
			{ string value = obj.language;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}
			}

			
			{ string value = obj.authId;
			// authId has no Specified flag; a non-null value is always sent under field 13.
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}

			
			{ string value = obj.modelHash;
			// modelHash, like authId, is written whenever it is non-null.
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}

			
			// fbAccessToken needs both the Specified flag and a non-null string.
			if(obj.fbAccessTokenSpecified) {  // optional field
			{ string value = obj.fbAccessToken;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}
			}

			
			{ string value = obj.platform;
			// platform is null-checked only, under field 17.
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}

			
			// requestLockits is a bool, so only its Specified flag gates field 18.
			if(obj.requestLockitsSpecified) {  // optional field
			{ bool value = obj.requestLockits;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
			}
			}

			
			// The request carries its lockitHash under field 19, whereas LoginReply uses field 11
			// for its own lockitHash.
			if(obj.lockitHashSpecified) {  // optional field
			{ string value = obj.lockitHash;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}
			}

			
			// defaultLockitHash needs both the Specified flag and a non-null value for field 20.
			if(obj.defaultLockitHashSpecified) {  // optional field
			{ string value = obj.defaultLockitHash;
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}
			}

			
			// abc is an int gated only by abcSpecified; it is written as a varint under field 21.
			if(obj.abcSpecified) {  // optional field
			{ int value = obj.abc;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
			}
			}

			// As with LoginReply, retained unknown fields are appended after every known field.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		
	}
	/// <summary>
	/// Lure uses the same exact-type guard and field ordering as the other writers, with unsigned
	/// varints for its counts.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Lure obj, global::ProtoBuf.ProtoWriter dest) {
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Lure)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Lure), obj.GetType());
		 {
			
			{ string value = obj.id;
			// A null id omits field 1.
			if (value != null)
			{global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}}

			
			{ uint value = obj.level;
			// level and amount are uint values written with WriteUInt32, so 0 is still sent.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
			}

			
			{ uint value = obj.amount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
			}

			
			{ bool value = obj.isNew;
			// isNew is unconditional, so field 4 appears in every serialized Lure.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
			}

			
			// timeToDeliver, uses and isForcedAssigned each go out only when their Specified flag
			// is true.
			if(obj.timeToDeliverSpecified) {  // optional field
			{ uint value = obj.timeToDeliver;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
			}
			}

			
			if(obj.usesSpecified) {  // optional field
			{ uint value = obj.uses;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
			}
			}

			
			if(obj.isForcedAssignedSpecified) {  // optional field
			{ bool value = obj.isForcedAssigned;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
			}
			}

			// Any retained unknown fields of the Lure are appended last.
			global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
		
		
	}

	// Readers
	
	private static global::Assets.Code.Model.Proto.LoginReply Read(global::Assets.Code.Model.Proto.LoginReply obj, global::ProtoBuf.ProtoReader source) {
		// Reads into an existing LoginReply when one is passed, merging fields into it; with a
		// null argument it creates one on first use.
		int fieldNumber;
		// ReadFieldHeader returns a value of zero or less at the end of the current message or
		// sub-item, which ends the loop. Matched fields `continue` back here; unmatched ones fall
		// through to the extension-data step after the switch.
		while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1 /*playerId*/:
				// The object is created lazily on the first field. NoteObject registers the new
				// instance with the reader at that moment, before any of its fields are filled.
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = source.ReadString();
				// A null read leaves the existing playerId unchanged, so merging into a populated
				// object does not clear it.
				if(value != null) obj.playerId = value;
				}
				continue;
			case 2 /*registration*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = source.ReadBoolean();
				// Value fields overwrite on each occurrence, so if field 2 appears twice the last
				// value wins.
				obj.registration = value;
				}
				continue;
			case 4 /*absinthePatches*/:
				// New items are added to the list the object already holds, so reading into a
				// populated object extends absinthePatches rather than replacing it.
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);{var list = obj.absinthePatches;
				if(list == null) { list = new global::System.Collections.Generic.List<string>(); }
				// The header for the first item has already been consumed, so one item is read
				// straight away. TryReadFieldHeader then keeps consuming items while the next
				// header has the same field number. For example, three field-4 entries in a row
				// give one direct read plus two loop passes; a later field 4 re-enters this case
				// and appends again.
				var format = source.FieldNumber;{
				{ var value = source.ReadString();
				list.Add(value);
				}}
				while(source.TryReadFieldHeader(format)) {{ var value = source.ReadString();
				list.Add(value);
				}}
				}
				continue;
			case 5 /*modelMD5*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = source.ReadString();
				if(value != null) obj.modelMD5 = value;
				}
				continue;
			case 6 /*lockits*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);{var list = obj.lockits;
				if(list == null) { list = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lockit>(); }
				var format = source.FieldNumber;{
				{ var token = global::ProtoBuf.ProtoReader.StartSubItem(source);global::Assets.Code.Model.Proto.Lockit obj2 = null;obj2 = Read((global::Assets.Code.Model.Proto.Lockit)obj2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(obj2);
				}}
				while(source.TryReadFieldHeader(format)) {{ var token = global::ProtoBuf.ProtoReader.StartSubItem(source);global::Assets.Code.Model.Proto.Lockit obj2 = null;obj2 = Read((global::Assets.Code.Model.Proto.Lockit)obj2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(obj2);
				}}
				}
				continue;
			case 7 /*playerNumber*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = source.ReadInt32();
				obj.playerNumber = value;
				}
				continue;
			case 8 /*rodo*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = (global::Assets.Code.Model.Proto.NeedRodoClaimMessage)obj.rodo;
				var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				value = Read(value, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				// rodo is only assigned when Read returned an object, keeping any existing value
				// otherwise.
				if(value != null) obj.rodo = value;
				}
				continue;
			case 9 /*isHttpLockitSupported*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = source.ReadBoolean();
				obj.isHttpLockitSupported = value;
				// Setting the Specified flag means a later Write emits field 9 again, giving a
				// round trip for values that were present.
				obj.isHttpLockitSupportedSpecified = true;
				}
				continue;
			case 10 /*isClientLockitSupported*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = source.ReadBoolean();
				obj.isClientLockitSupported = value;
				obj.isClientLockitSupportedSpecified = true;
				}
				continue;
			case 11 /*lockitHash*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = source.ReadString();
				if(value != null) obj.lockitHash = value;
				}
				// The Specified flag is set after the null check, so it becomes true whenever
				// field 11 arrives, whether or not a string was assigned.
				obj.lockitHashSpecified = true;
				continue;
			case 12 /*supportedLanguage*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				{ var value = source.ReadString();
				if(value != null) obj.supportedLanguage = value;
				}
				// supportedLanguageSpecified is likewise set on every field-12 occurrence.
				obj.supportedLanguageSpecified = true;
				continue;
			case 13 /*basicInApps*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);{var list = obj.basicInApps;
				if(list == null) { list = new global::System.Collections.Generic.List<string>(); }
				// basicInApps uses the same first-item-then-TryReadFieldHeader loop as
				// absinthePatches, keyed to field 13.
				var format = source.FieldNumber;{
				{ var value = source.ReadString();
				list.Add(value);
				}}
				while(source.TryReadFieldHeader(format)) {{ var value = source.ReadString();
				list.Add(value);
				}}
				}
				continue;
			case 14 /*additionalContentSize*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
				// The varint is stored directly, and a later field 14 overwrites an earlier one.
				obj.additionalContentSize = source.ReadInt32();
				continue;
		} // end of switch
		// This is reached only for field numbers with no case above. The object is created if this
		// is the first field seen.
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
		// AppendExtensionData stores the unrecognized field on obj, which is what the writer's
		// AppendExtensionData call later re-emits.
		source.AppendExtensionData(obj);} // end of while
		// An empty message still returns a new LoginReply, so callers passing null never get null
		// back.
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginReply(), source);
		return obj;
	}
	/// <summary>
	/// LoginRequest is read with the same loop, lazy creation and merge rules as LoginReply.
	/// </summary>
	private static global::Assets.Code.Model.Proto.LoginRequest Read(global::Assets.Code.Model.Proto.LoginRequest obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 6 /*deviceInfo*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = (global::Assets.Code.Model.Proto.DeviceInfo)obj.deviceInfo;
				var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// The existing deviceInfo is passed in, so a repeated field 6 merges into it.
				value = Read(value, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				if(value != null) obj.deviceInfo = value;
				}
				continue;
			case 7 /*osVersion*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				if(value != null) obj.osVersion = value;
				}
				continue;
			case 9 /*appLinkData*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);{var list = obj.appLinkData;
				if(list == null) { list = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.AppLinkData>(); }
				// Consecutive field-9 entries are read in one pass, each into a fresh AppLinkData
				// appended to the existing list.
				var format = source.FieldNumber;{
				{ var token = global::ProtoBuf.ProtoReader.StartSubItem(source);global::Assets.Code.Model.Proto.AppLinkData obj2 = null;obj2 = Read((global::Assets.Code.Model.Proto.AppLinkData)obj2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(obj2);
				}}
				while(source.TryReadFieldHeader(format)) {{ var token = global::ProtoBuf.ProtoReader.StartSubItem(source);global::Assets.Code.Model.Proto.AppLinkData obj2 = null;obj2 = Read((global::Assets.Code.Model.Proto.AppLinkData)obj2, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				list.Add(obj2);
				}}
				}
				continue;
			case 10 /*facebookUserId*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				if(value != null) obj.facebookUserId = value;
				}
				obj.facebookUserIdSpecified = true;
				continue;
			case 11 /*osType*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadInt32();
				// This is the inverse of the writer's table: for example, wire 3 becomes BAZAAR.
				// Any number outside 0 to 5 throws instead of being stored as an unnamed enum
				// value.
				switch(value) {
					case 0: obj.osType = global::Assets.Code.Model.Proto.OperatingSystemType.ANDROID; break;
					case 1: obj.osType = global::Assets.Code.Model.Proto.OperatingSystemType.IOS; break;
					case 2: obj.osType = global::Assets.Code.Model.Proto.OperatingSystemType.OTHER; break;
					case 3: obj.osType = global::Assets.Code.Model.Proto.OperatingSystemType.BAZAAR; break;
					case 4: obj.osType = global::Assets.Code.Model.Proto.OperatingSystemType.ZENVALORANDROID; break;
					case 5: obj.osType = global::Assets.Code.Model.Proto.OperatingSystemType.ZENVALORIOS; break;
					default: source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.OperatingSystemType), value); break;
				}
				}
				continue;
			case 12 /*language*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				if(value != null) obj.language = value;
				}
				// languageSpecified is set on every field-12 occurrence, so a later Write sends it
				// again if the string is non-null.
				obj.languageSpecified = true;
				continue;
			case 13 /*authId*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				// authId, modelHash and platform have no Specified flag; only a non-null read
				// replaces the stored value.
				if(value != null) obj.authId = value;
				}
				continue;
			case 15 /*modelHash*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				if(value != null) obj.modelHash = value;
				}
				continue;
			case 16 /*fbAccessToken*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				if(value != null) obj.fbAccessToken = value;
				}
				// fbAccessTokenSpecified is set regardless of the null check above it.
				obj.fbAccessTokenSpecified = true;
				continue;
			case 17 /*platform*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				if(value != null) obj.platform = value;
				}
				continue;
			case 18 /*requestLockits*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadBoolean();
				obj.requestLockits = value;
				// Both value and flag are set, mirroring the writer's condition for field 18.
				obj.requestLockitsSpecified = true;
				}
				continue;
			case 19 /*lockitHash*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				if(value != null) obj.lockitHash = value;
				}
				// The request's lockitHash arrives under field 19 and marks its flag as present.
				obj.lockitHashSpecified = true;
				continue;
			case 20 /*defaultLockitHash*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadString();
				if(value != null) obj.defaultLockitHash = value;
				}
				// defaultLockitHashSpecified is set for any field-20 occurrence.
				obj.defaultLockitHashSpecified = true;
				continue;
			case 21 /*abc*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
				{ var value = source.ReadInt32();
				obj.abc = value;
				// abc and abcSpecified are set together, so a read abc is written back out.
				obj.abcSpecified = true;
				}
				continue;
		} // end of switch
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
		// Unknown LoginRequest fields, including numbers 8 and 14 which have no case, are kept as
		// extension data.
		source.AppendExtensionData(obj);} // end of while
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.LoginRequest(), source);
		// An empty LoginRequest message yields a new default instance, not null.
		return obj;
	}
	/// <summary>
	/// Lure is read with the same lazy-creation loop. Each uint field is read with ReadUInt32,
	/// matching the writer's WriteUInt32.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Lure Read(global::Assets.Code.Model.Proto.Lure obj, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0) { switch(fieldNumber) {
			case 1 /*id*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
				{ var value = source.ReadString();
				// A null id does not clear an id already on a merged object.
				if(value != null) obj.id = value;
				}
				continue;
			case 2 /*level*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
				{ var value = source.ReadUInt32();
				// level and amount overwrite on each occurrence, with the last value winning.
				obj.level = value;
				}
				continue;
			case 3 /*amount*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
				{ var value = source.ReadUInt32();
				obj.amount = value;
				}
				continue;
			case 4 /*isNew*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
				{ var value = source.ReadBoolean();
				obj.isNew = value;
				}
				continue;
			case 5 /*timeToDeliver*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
				{ var value = source.ReadUInt32();
				obj.timeToDeliver = value;
				// Marking timeToDeliver as specified makes the writer emit field 5 again.
				obj.timeToDeliverSpecified = true;
				}
				continue;
			case 6 /*uses*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
				{ var value = source.ReadUInt32();
				obj.uses = value;
				// usesSpecified is set alongside the value.
				obj.usesSpecified = true;
				}
				continue;
			case 7 /*isForcedAssigned*/:
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
				{ var value = source.ReadBoolean();
				obj.isForcedAssigned = value;
				// isForcedAssignedSpecified becomes true even when the value read is false, so an
				// explicit false is preserved on rewrite.
				obj.isForcedAssignedSpecified = true;
				}
				continue;
		} // end of switch
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
		// Unmatched Lure fields are retained for re-serialization by the writer's
		// AppendExtensionData.
		source.AppendExtensionData(obj);} // end of while
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Lure(), source);
		// A Lure is always returned, created empty if the sub-message had no fields.
		return obj;
	}
}
