/*
 * Converts several message types between objects and the protobuf wire format through the
 * protobuf-net reader and writer, with a Write and a Read overload for most types. Each message
 * Write first rejects subclasses, then emits its fields in ascending field-number order, and last
 * appends any extension data kept from an earlier read. Each Read pulls field headers until the
 * reader reports none left and creates the target object when it meets the first field. Unknown
 * field numbers go to extension data so a later Write can send them on. Enum fields are mapped
 * value by value in both directions, and any number outside the known set throws instead of being
 * stored. Nested messages are framed with sub-item tokens and handled by the overload for their
 * own type.
 */
using Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// x is either null or an existing instance to merge into: fields present in the stream
	/// overwrite its values, and absent fields keep whatever x already held. The three Specified
	/// flags record which fields arrived, so a false bool can be told apart from a field that was
	/// never sent.
	/// </summary>
	private static Assets.Code.Model.Proto.HelloReply Read(Assets.Code.Model.Proto.HelloReply x, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 at the end of the message or the
		// current sub-item, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			// Field numbers other than 1 to 3 land here. The object is created first so the raw
			// field has an owner, and AppendExtensionData keeps it so a later Write can reproduce
			// it.
			default:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.HelloReply obj = new Assets.Code.Model.Proto.HelloReply();
					// Registers the new instance with the reader as soon as it exists, before any
					// field is filled, so reference tracking in the reader can resolve it.
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					x = obj;
				}
				source.AppendExtensionData(x);
				break;
			}
			case 1:
				if (x == null)
				{
					Assets.Code.Model.Proto.HelloReply obj2 = new Assets.Code.Model.Proto.HelloReply();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					x = obj2;
				}
				x.isVersionCurrent = source.ReadBoolean();
				// The flag is set on every occurrence, so a received false still counts as sent.
				// If the field repeats, the last value wins.
				x.isVersionCurrentSpecified = true;
				break;
			case 2:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.HelloReply obj3 = new Assets.Code.Model.Proto.HelloReply();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					x = obj3;
				}
				string authId = source.ReadString();
				if (authId != null)
				{
					x.authId = authId;
				}
				x.authIdSpecified = true;
				break;
			}
			case 3:
				if (x == null)
				{
					Assets.Code.Model.Proto.HelloReply obj4 = new Assets.Code.Model.Proto.HelloReply();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					x = obj4;
				}
				x.showAdditionalContentWindow = source.ReadBoolean();
				x.showAdditionalContentWindowSpecified = true;
				break;
			}
		}
		// Reached with x still null only when the stream held no fields at all, so an empty
		// message yields a default instance and Read never returns null.
		if (x == null)
		{
			Assets.Code.Model.Proto.HelloReply obj5 = new Assets.Code.Model.Proto.HelloReply();
			ProtoBuf.ProtoReader.NoteObject(obj5, source);
			x = obj5;
		}
		return x;
	}
	/// <summary>
	/// Writes result as field 1 (varint), itemId as field 2 and reward as a nested field 3, then
	/// any extension data.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage x, ProtoBuf.ProtoWriter dest)
	{
		// Uses an exact type comparison, so an instance of a subclass is rejected through
		// ThrowUnexpectedSubtype rather than written as the base type.
		if ((object)x.GetType() != typeof(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage), x.GetType());
		}
		Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result result = x.result;
		// The header is written before the switch, so result is always on the wire, even Unknown
		// (0). For example, Success produces the bytes 0x08 0x01: tag (1<<3)|0, then value 1.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (result)
		{
		default:
			// Any value outside the four named members, such as a cast (Result)7, throws here
			// instead of being written as a raw number.
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, result);
			break;
		case Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Unknown:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Success:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.AlreadyOwned:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Cancelled:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		}
		string itemId = x.itemId;
		// A null itemId is left out entirely. An empty string is still written, as 0x12 0x00.
		if (itemId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(itemId, dest);
		}
		Assets.Code.Model.Proto.ClaimableReward reward = x.reward;
		if (reward != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested Write so the reward goes out as a
			// length-prefixed field. The token from StartSubItem must be handed back to EndSubItem
			// for that same sub-item.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, dest);
			Write(reward, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
	}
	/// <summary>
	/// Accepts numbers 0 to 3 for result. The nested reward is merged into any reward x already
	/// holds rather than replaced.
	/// </summary>
	private static Assets.Code.Model.Proto.InAppPurchaseCompletedMessage Read(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage x, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseCompletedMessage obj = new Assets.Code.Model.Proto.InAppPurchaseCompletedMessage();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					x = obj;
				}
				source.AppendExtensionData(x);
				break;
			}
			case 1:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseCompletedMessage obj2 = new Assets.Code.Model.Proto.InAppPurchaseCompletedMessage();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					x = obj2;
				}
				int num2 = source.ReadInt32();
				// result starts at the enum default. On an unknown number, ThrowEnumException
				// leaves the switch before x.result is assigned.
				Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result result = default(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result);
				switch (num2)
				{
				default:
					source.ThrowEnumException(typeof(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result), num2);
					break;
				case 0:
					result = Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Unknown;
					break;
				case 1:
					result = Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Success;
					break;
				case 2:
					result = Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.AlreadyOwned;
					break;
				case 3:
					result = Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Cancelled;
					break;
				}
				x.result = result;
				break;
			}
			case 2:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseCompletedMessage obj3 = new Assets.Code.Model.Proto.InAppPurchaseCompletedMessage();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					x = obj3;
				}
				string text = source.ReadString();
				if (text != null)
				{
					x.itemId = text;
				}
				break;
			}
			case 3:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseCompletedMessage obj4 = new Assets.Code.Model.Proto.InAppPurchaseCompletedMessage();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					x = obj4;
				}
				// The current reward is passed to the ClaimableReward Read, so a second field 3 in
				// the stream merges into the reward built from the first instead of discarding it.
				Assets.Code.Model.Proto.ClaimableReward x2 = x.reward;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Assets.Code.Model.Proto.ClaimableReward x3 = Read(x2, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				Assets.Code.Model.Proto.ClaimableReward claimableReward = x3;
				// The nested Read is replaced only when it produced an object, so a prior reward
				// survives if nothing came back.
				if (claimableReward != null)
				{
					x.reward = claimableReward;
				}
				break;
			}
			}
		}
		if (x == null)
		{
			Assets.Code.Model.Proto.InAppPurchaseCompletedMessage obj5 = new Assets.Code.Model.Proto.InAppPurchaseCompletedMessage();
			ProtoBuf.ProtoReader.NoteObject(obj5, source);
			x = obj5;
		}
		return x;
	}
	/// <summary>
	/// Emits a complete field 1 for a bare Result value, using the same 0 to 3 mapping as the
	/// result field of InAppPurchaseCompletedMessage.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result x, ProtoBuf.ProtoWriter dest)
	{
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (x)
		{
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, x);
			break;
		case Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Unknown:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Success:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.AlreadyOwned:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Cancelled:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		}
	}
	/// <summary>
	/// Reads a bare varint with no field header and maps it to Result. The incoming x is not used,
	/// and numbers outside 0 to 3 throw.
	/// </summary>
	private static Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result Read(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result x, ProtoBuf.ProtoReader source)
	{
		int num = source.ReadInt32();
		Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result result = default(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result);
		switch (num)
		{
		default:
			source.ThrowEnumException(typeof(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result), num);
			break;
		case 0:
			result = Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Unknown;
			break;
		case 1:
			result = Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Success;
			break;
		case 2:
			result = Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.AlreadyOwned;
			break;
		case 3:
			result = Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result.Cancelled;
			break;
		}
		return result;
	}
	/// <summary>
	/// result is always written, false included, as 0x08 0x00. itemId (field 2) and txId (field 3)
	/// are skipped when null.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.InAppPurchaseInitReply x, ProtoBuf.ProtoWriter dest)
	{
		if ((object)x.GetType() != typeof(Assets.Code.Model.Proto.InAppPurchaseInitReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.InAppPurchaseInitReply), x.GetType());
		}
		bool result = x.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(result, dest);
		string itemId = x.itemId;
		if (itemId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(itemId, dest);
		}
		string txId = x.txId;
		if (txId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(txId, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
	}
	/// <summary>
	/// Reads fields 1 to 3 into x. A repeated field overwrites the earlier value, and a null string
	/// leaves the previous one in place.
	/// </summary>
	private static Assets.Code.Model.Proto.InAppPurchaseInitReply Read(Assets.Code.Model.Proto.InAppPurchaseInitReply x, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitReply obj = new Assets.Code.Model.Proto.InAppPurchaseInitReply();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					x = obj;
				}
				source.AppendExtensionData(x);
				break;
			}
			case 1:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitReply obj2 = new Assets.Code.Model.Proto.InAppPurchaseInitReply();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					x = obj2;
				}
				bool flag = source.ReadBoolean();
				x.result = flag;
				break;
			}
			case 2:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitReply obj3 = new Assets.Code.Model.Proto.InAppPurchaseInitReply();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					x = obj3;
				}
				string text = source.ReadString();
				if (text != null)
				{
					x.itemId = text;
				}
				break;
			}
			case 3:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitReply obj4 = new Assets.Code.Model.Proto.InAppPurchaseInitReply();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					x = obj4;
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					x.txId = text2;
				}
				break;
			}
			}
		}
		if (x == null)
		{
			Assets.Code.Model.Proto.InAppPurchaseInitReply obj5 = new Assets.Code.Model.Proto.InAppPurchaseInitReply();
			ProtoBuf.ProtoReader.NoteObject(obj5, source);
			x = obj5;
		}
		return x;
	}
	/// <summary>
	/// Writes itemId as field 1, store as field 2, currency as field 3 and price as field 4. store
	/// and price are always written; itemId and currency depend on the checks below.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.InAppPurchaseInitRequest x, ProtoBuf.ProtoWriter dest)
	{
		if ((object)x.GetType() != typeof(Assets.Code.Model.Proto.InAppPurchaseInitRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.InAppPurchaseInitRequest), x.GetType());
		}
		string itemId = x.itemId;
		if (itemId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(itemId, dest);
		}
		Assets.Code.Model.Proto.Store store = x.store;
		// GOOGLE_PLAY (0) is still written explicitly. Wire numbers 0 to 6 must match the receiver and
		// the same mapping in InAppPurchaseVerifyReceiptRequest.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		switch (store)
		{
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, store);
			break;
		case Assets.Code.Model.Proto.Store.GOOGLE_PLAY:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case Assets.Code.Model.Proto.Store.APPLE_APP_STORE:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Assets.Code.Model.Proto.Store.UNDEFINED:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Assets.Code.Model.Proto.Store.EDITOR:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case Assets.Code.Model.Proto.Store.FACEBOOK:
			ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case Assets.Code.Model.Proto.Store.CAFE_BAZAAR:
			ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case Assets.Code.Model.Proto.Store.ZENVALOR_STORE:
			ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		}
		// currency goes out only when currencySpecified is true and the value is non-null, so a
		// currency set without its flag is dropped.
		if (x.currencySpecified)
		{
			string currency = x.currency;
			if (currency != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(currency, dest);
			}
		}
		// price is written even when it is 0. For example, 300 becomes 0x20 0xAC 0x02: tag
		// (4<<3)|0, then the varint 300 split into 7-bit groups.
		uint price = x.price;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteUInt32(price, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
	}
	/// <summary>
	/// Reads fields 1 to 4. Setting currencySpecified when field 3 arrives mirrors the gate in
	/// Write, so a read-then-write round trip keeps the currency.
	/// </summary>
	private static Assets.Code.Model.Proto.InAppPurchaseInitRequest Read(Assets.Code.Model.Proto.InAppPurchaseInitRequest x, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitRequest obj = new Assets.Code.Model.Proto.InAppPurchaseInitRequest();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					x = obj;
				}
				source.AppendExtensionData(x);
				break;
			}
			case 1:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitRequest obj2 = new Assets.Code.Model.Proto.InAppPurchaseInitRequest();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					x = obj2;
				}
				string text = source.ReadString();
				if (text != null)
				{
					x.itemId = text;
				}
				break;
			}
			case 2:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitRequest obj3 = new Assets.Code.Model.Proto.InAppPurchaseInitRequest();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					x = obj3;
				}
				// Maps the wire number back to Store with the inverse of the Write table. For
				// example, 4 gives FACEBOOK, while 7 or a negative value throws.
				int num2 = source.ReadInt32();
				Assets.Code.Model.Proto.Store store = default(Assets.Code.Model.Proto.Store);
				switch (num2)
				{
				default:
					source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Store), num2);
					break;
				case 0:
					store = Assets.Code.Model.Proto.Store.GOOGLE_PLAY;
					break;
				case 1:
					store = Assets.Code.Model.Proto.Store.APPLE_APP_STORE;
					break;
				case 2:
					store = Assets.Code.Model.Proto.Store.UNDEFINED;
					break;
				case 3:
					store = Assets.Code.Model.Proto.Store.EDITOR;
					break;
				case 4:
					store = Assets.Code.Model.Proto.Store.FACEBOOK;
					break;
				case 5:
					store = Assets.Code.Model.Proto.Store.CAFE_BAZAAR;
					break;
				case 6:
					store = Assets.Code.Model.Proto.Store.ZENVALOR_STORE;
					break;
				}
				x.store = store;
				break;
			}
			case 3:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitRequest obj4 = new Assets.Code.Model.Proto.InAppPurchaseInitRequest();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					x = obj4;
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					x.currency = text2;
				}
				x.currencySpecified = true;
				break;
			}
			case 4:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseInitRequest obj5 = new Assets.Code.Model.Proto.InAppPurchaseInitRequest();
					ProtoBuf.ProtoReader.NoteObject(obj5, source);
					x = obj5;
				}
				// Read as unsigned to match WriteUInt32, so values above int.MaxValue keep their
				// magnitude.
				uint price = source.ReadUInt32();
				x.price = price;
				break;
			}
			}
		}
		if (x == null)
		{
			Assets.Code.Model.Proto.InAppPurchaseInitRequest obj6 = new Assets.Code.Model.Proto.InAppPurchaseInitRequest();
			ProtoBuf.ProtoReader.NoteObject(obj6, source);
			x = obj6;
		}
		return x;
	}
	/// <summary>
	/// result is always written as field 1, and itemId as field 2 only when it is non-null.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply x, ProtoBuf.ProtoWriter dest)
	{
		if ((object)x.GetType() != typeof(Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply), x.GetType());
		}
		bool result = x.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(result, dest);
		string itemId = x.itemId;
		if (itemId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(itemId, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
	}
	/// <summary>
	/// Reads the bool result and the itemId. A null string keeps any itemId that x already held.
	/// </summary>
	private static Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply Read(Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply x, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply obj = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					x = obj;
				}
				source.AppendExtensionData(x);
				break;
			}
			case 1:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply obj2 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					x = obj2;
				}
				bool result = source.ReadBoolean();
				x.result = result;
				break;
			}
			case 2:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply obj3 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					x = obj3;
				}
				string text = source.ReadString();
				if (text != null)
				{
					x.itemId = text;
				}
				break;
			}
			}
		}
		if (x == null)
		{
			Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply obj4 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply();
			ProtoBuf.ProtoReader.NoteObject(obj4, source);
			x = obj4;
		}
		return x;
	}
	/// <summary>
	/// Writes fields 1 to 6 in order. store always goes out, transactionId and receipt are skipped
	/// when null, and currency and countryCode also need their Specified flags.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest x, ProtoBuf.ProtoWriter dest)
	{
		if ((object)x.GetType() != typeof(Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest), x.GetType());
		}
		string itemId = x.itemId;
		if (itemId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(itemId, dest);
		}
		Assets.Code.Model.Proto.Store store = x.store;
		// Uses the same seven-value Store mapping as the InAppPurchaseInitRequest Write, with the
		// header written before the switch, so GOOGLE_PLAY is still sent as 0.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		switch (store)
		{
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, store);
			break;
		case Assets.Code.Model.Proto.Store.GOOGLE_PLAY:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case Assets.Code.Model.Proto.Store.APPLE_APP_STORE:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Assets.Code.Model.Proto.Store.UNDEFINED:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Assets.Code.Model.Proto.Store.EDITOR:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case Assets.Code.Model.Proto.Store.FACEBOOK:
			ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case Assets.Code.Model.Proto.Store.CAFE_BAZAAR:
			ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case Assets.Code.Model.Proto.Store.ZENVALOR_STORE:
			ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		}
		string transactionId = x.transactionId;
		if (transactionId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(transactionId, dest);
		}
		string receipt = x.receipt;
		if (receipt != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(receipt, dest);
		}
		if (x.currencySpecified)
		{
			string currency = x.currency;
			if (currency != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(currency, dest);
			}
		}
		// Like currency, countryCode needs both countryCodeSpecified and a non-null value. Either
		// one alone writes nothing for field 6.
		if (x.countryCodeSpecified)
		{
			string countryCode = x.countryCode;
			if (countryCode != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(countryCode, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
	}
	/// <summary>
	/// Reads fields 1 to 6 and sets currencySpecified and countryCodeSpecified when fields 5 and 6
	/// arrive, so they pass the gates of the matching Write.
	/// </summary>
	private static Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest Read(Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest x, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest obj = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest();
					ProtoBuf.ProtoReader.NoteObject(obj, source);
					x = obj;
				}
				source.AppendExtensionData(x);
				break;
			}
			case 1:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest obj2 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest();
					ProtoBuf.ProtoReader.NoteObject(obj2, source);
					x = obj2;
				}
				string text = source.ReadString();
				if (text != null)
				{
					x.itemId = text;
				}
				break;
			}
			case 2:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest obj3 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest();
					ProtoBuf.ProtoReader.NoteObject(obj3, source);
					x = obj3;
				}
				// Any number outside 0 to 6 throws through ThrowEnumException instead of leaving
				// store at its default.
				int num2 = source.ReadInt32();
				Assets.Code.Model.Proto.Store store = default(Assets.Code.Model.Proto.Store);
				switch (num2)
				{
				default:
					source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Store), num2);
					break;
				case 0:
					store = Assets.Code.Model.Proto.Store.GOOGLE_PLAY;
					break;
				case 1:
					store = Assets.Code.Model.Proto.Store.APPLE_APP_STORE;
					break;
				case 2:
					store = Assets.Code.Model.Proto.Store.UNDEFINED;
					break;
				case 3:
					store = Assets.Code.Model.Proto.Store.EDITOR;
					break;
				case 4:
					store = Assets.Code.Model.Proto.Store.FACEBOOK;
					break;
				case 5:
					store = Assets.Code.Model.Proto.Store.CAFE_BAZAAR;
					break;
				case 6:
					store = Assets.Code.Model.Proto.Store.ZENVALOR_STORE;
					break;
				}
				x.store = store;
				break;
			}
			case 3:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest obj4 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest();
					ProtoBuf.ProtoReader.NoteObject(obj4, source);
					x = obj4;
				}
				string text2 = source.ReadString();
				if (text2 != null)
				{
					x.transactionId = text2;
				}
				break;
			}
			case 4:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest obj5 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest();
					ProtoBuf.ProtoReader.NoteObject(obj5, source);
					x = obj5;
				}
				string text3 = source.ReadString();
				if (text3 != null)
				{
					x.receipt = text3;
				}
				break;
			}
			case 5:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest obj6 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest();
					ProtoBuf.ProtoReader.NoteObject(obj6, source);
					x = obj6;
				}
				string text4 = source.ReadString();
				if (text4 != null)
				{
					x.currency = text4;
				}
				x.currencySpecified = true;
				break;
			}
			case 6:
			{
				if (x == null)
				{
					Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest obj7 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest();
					ProtoBuf.ProtoReader.NoteObject(obj7, source);
					x = obj7;
				}
				string text5 = source.ReadString();
				if (text5 != null)
				{
					x.countryCode = text5;
				}
				x.countryCodeSpecified = true;
				break;
			}
			}
		}
		if (x == null)
		{
			Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest obj8 = new Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest();
			ProtoBuf.ProtoReader.NoteObject(obj8, source);
			x = obj8;
		}
		return x;
	}
	/// <summary>
	/// Writes messagesToShow as repeated field 1, then any extension data.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.InboxOpenedReply x, ProtoBuf.ProtoWriter dest)
	{
		if ((object)x.GetType() != typeof(Assets.Code.Model.Proto.InboxOpenedReply))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.InboxOpenedReply), x.GetType());
		}
		System.Collections.Generic.List<string> messagesToShow = x.messagesToShow;
		if (messagesToShow != null)
		{
			// Each element becomes its own field 1 record with its own header, in list order. A
			// null list and an empty list produce the same bytes, because nothing is written for
			// either.
			foreach (string current in messagesToShow)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(current, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(x, dest);
	}
}
