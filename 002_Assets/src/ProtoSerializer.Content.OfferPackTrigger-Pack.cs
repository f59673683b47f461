/*
 * Serializes and deserializes offer-pack triggers, tag and template messages, optional integers,
 * pack elements and packs with protobuf-net's ProtoReader and ProtoWriter. Each Write rejects
 * subclasses and emits a field only when its Specified flag is set (and, for references, the value
 * is non-null). It nests child messages between StartSubItem and EndSubItem, and finally re-emits
 * any stored unknown fields. Each Read loops until ReadFieldHeader returns 0, creating and
 * registering the target object on first need and sending unrecognised field numbers to extension
 * data. PackProto nests PackElementProto, which nests MinMaxProto and ExtraPackParameterProto;
 * enums travel as int32 values 0 through 8.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Reads a trigger: field 1 holds repeated parameter sub-messages, field 2 the trigger kind,
	/// and anything else is kept as extension data. Passing a non-null obj reuses that instance;
	/// passing null makes the method build one.
	/// </summary>
	private static OfferPackTriggerProto Read(OfferPackTriggerProto obj, ProtoReader reader)
	{
		// Holds the decoded kind until it is stored; it is only used inside the field 2 branch.
		OfferPackTriggerEnumProto triggerType = default(OfferPackTriggerEnumProto);
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					// NoteObject registers the new instance with the reader as soon as it exists,
					// before any of its fields are filled in.
					ProtoReader.NoteObject(obj = new OfferPackTriggerProto(), reader);
				}
				List<OfferPackTriggerParamProto> list = obj.@params;
				if (list == null)
				{
					list = new List<OfferPackTriggerParamProto>();
				}
				// Remembers the field number so the loop can keep consuming items while the next
				// header repeats it.
				int fieldNumber = reader.FieldNumber;
				// Repeated message fields arrive as one header per item. For example, three
				// parameters on the wire give three consecutive field 1 headers, and this loop
				// reads all three before returning to the outer loop.
				do
				{
					List<OfferPackTriggerParamProto> target = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each parameter is read into a fresh instance (null is passed), so items
					// never share state.
					OfferPackTriggerParamProto item = Read((OfferPackTriggerParamProto)null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// Skips the outer dispatch; TryReadFieldHeader has already consumed any matching
				// header, and the next different header is read at the top of the loop.
				continue;
			}
			else
			{
				if (field == 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new OfferPackTriggerProto(), reader);
					}
					int rawValue = reader.ReadInt32();
					// Maps wire integers to enum members. For example, 3 becomes CHAIN and 8
					// becomes FISH_CAUGHT_NUMBER. This table must mirror whatever writer produces
					// these values, or a round trip changes the kind.
					switch (rawValue)
					{
					case 0:
						triggerType = OfferPackTriggerEnumProto.ELO;
						break;
					case 1:
						triggerType = OfferPackTriggerEnumProto.LEVEL;
						break;
					case 2:
						triggerType = OfferPackTriggerEnumProto.DATE;
						break;
					case 3:
						triggerType = OfferPackTriggerEnumProto.CHAIN;
						break;
					case 4:
						triggerType = OfferPackTriggerEnumProto.TUTORIAL_MINI_STEP_COMPLETED;
						break;
					case 5:
						triggerType = OfferPackTriggerEnumProto.TUTORIAL_MINI_STEP_SET;
						break;
					case 6:
						triggerType = OfferPackTriggerEnumProto.TUTORIAL_END;
						break;
					case 7:
						triggerType = OfferPackTriggerEnumProto.EVENT_DATE;
						break;
					case 8:
						triggerType = OfferPackTriggerEnumProto.FISH_CAUGHT_NUMBER;
						break;
					default:
						// Values outside 0–8 go to the reader's enum error path instead of being
						// cast blindly.
						reader.ThrowEnumException(typeof(OfferPackTriggerEnumProto), rawValue);
						break;
					}
					obj.triggerType = triggerType;
					// The flag marks the field as present, so a trigger whose kind is ELO (wire 0)
					// still counts as explicitly set.
					obj.triggerTypeSpecified = true;
					continue;
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new OfferPackTriggerProto(), reader);
					}
					// Unknown fields are stored on the object so a later Write can emit them again
					// through AppendExtensionData.
					reader.AppendExtensionData(obj);
				}
			}
		}
		if (obj == null)
		{
			// An empty message, with no fields at all, still yields a registered instance, so
			// callers never receive null.
			ProtoReader.NoteObject(obj = new OfferPackTriggerProto(), reader);
		}
		return obj;
	}
	private static void Write(OneSignalTagProto obj, ProtoWriter writer)
	{
		// Only the exact declared type is accepted; a subclass would carry members this writer
		// does not know, so it is rejected.
		if (obj.GetType() != typeof(OneSignalTagProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OneSignalTagProto), obj.GetType());
		}
		// Both the Specified flag and a non-null string are required. A flagged but null id writes
		// nothing, so after a round trip idSpecified comes back false.
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		if (obj.valueSpecified)
		{
			string value = obj.value;
			if (value != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(value, writer);
			}
		}
		// Re-emits fields that Read stored as extension data, after the known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	private static OneSignalTagProto Read(OneSignalTagProto obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new OneSignalTagProto(), reader);
				}
				// The id flag is set even if ReadString returns null; in that case the previous id
				// value is kept.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.id = text;
				}
				obj.idSpecified = true;
			}
			else
			{
				// Dispatch order: field 1 is handled first, then anything other than 2 goes to
				// extension data, and field 2 falls through to the value branch.
				if (field != 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new OneSignalTagProto(), reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new OneSignalTagProto(), reader);
					}
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						obj.value = text2;
					}
					obj.valueSpecified = true;
				}
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new OneSignalTagProto(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Uses the same layout as the tag writer: the string id is field 1 and the message text is
	/// field 2, both length-delimited.
	/// </summary>
	private static void Write(OneSignalTemplateProto obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OneSignalTemplateProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OneSignalTemplateProto), obj.GetType());
		}
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		if (obj.messageSpecified)
		{
			string message = obj.message;
			if (message != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(message, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Mirrors the tag reader, except that field 2 fills message instead of value.
	/// </summary>
	private static OneSignalTemplateProto Read(OneSignalTemplateProto obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new OneSignalTemplateProto(), reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.id = text;
				}
				obj.idSpecified = true;
			}
			else
			{
				if (field != 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new OneSignalTemplateProto(), reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new OneSignalTemplateProto(), reader);
					}
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						obj.message = text2;
					}
					obj.messageSpecified = true;
				}
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new OneSignalTemplateProto(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Both fields are varints: the boolean as field 1 and the int32 as field 2. Each is written
	/// whenever its flag is set, even when it is false or 0.
	/// </summary>
	private static void Write(OptionalIntegerProto obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(OptionalIntegerProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(OptionalIntegerProto), obj.GetType());
		}
		// The specifiedSpecified flag tracks whether the boolean field is present on the wire,
		// separately from the boolean's own value.
		if (obj.specifiedSpecified)
		{
			bool specified = obj.specified;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(specified, writer);
		}
		if (obj.valueSpecified)
		{
			int value = obj.value;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// The boolean and the integer are stored with their presence flags independently, so a message
	/// can carry either field alone.
	/// </summary>
	private static OptionalIntegerProto Read(OptionalIntegerProto obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new OptionalIntegerProto(), reader);
				}
				bool specified = reader.ReadBoolean();
				obj.specified = specified;
				obj.specifiedSpecified = true;
			}
			else
			{
				if (field != 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new OptionalIntegerProto(), reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new OptionalIntegerProto(), reader);
					}
					int value = reader.ReadInt32();
					obj.value = value;
					obj.valueSpecified = true;
				}
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new OptionalIntegerProto(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Field 1 (amount) has no Specified flag and is written whenever it is non-null. The id,
	/// element kind and parameter list follow as fields 2, 3 and 4.
	/// </summary>
	private static void Write(PackElementProto obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PackElementProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PackElementProto), obj.GetType());
		}
		MinMaxProto amount = obj.amount;
		if (amount != null)
		{
			// WireType.String here means length-delimited. The nested message body sits between
			// StartSubItem and EndSubItem, which write its length prefix.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(amount, writer);
			ProtoSerializer.Write(amount, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		if (obj.packElementTypeSpecified)
		{
			PackElementTypeEnumProto packElementType = obj.packElementType;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			// Enum members are written as fixed integers. For example, LURE_PE goes out as 2 and
			// ROD_PE as 8. This must match the Read switch below.
			switch (packElementType)
			{
			case PackElementTypeEnumProto.RESOURCE_PE:
				ProtoWriter.WriteInt32(0, writer);
				break;
			case PackElementTypeEnumProto.GEAR_PE:
				ProtoWriter.WriteInt32(1, writer);
				break;
			case PackElementTypeEnumProto.LURE_PE:
				ProtoWriter.WriteInt32(2, writer);
				break;
			case PackElementTypeEnumProto.BUFF_PE:
				ProtoWriter.WriteInt32(3, writer);
				break;
			case PackElementTypeEnumProto.BOOSTER_PE:
				ProtoWriter.WriteInt32(4, writer);
				break;
			case PackElementTypeEnumProto.TIMED_BOOSTER_PE:
				ProtoWriter.WriteInt32(5, writer);
				break;
			case PackElementTypeEnumProto.RANDOM_LURES_PE:
				ProtoWriter.WriteInt32(6, writer);
				break;
			case PackElementTypeEnumProto.PREMIUM_GEAR_PE:
				ProtoWriter.WriteInt32(7, writer);
				break;
			case PackElementTypeEnumProto.ROD_PE:
				ProtoWriter.WriteInt32(8, writer);
				break;
			default:
				// Values outside the nine listed members reach the writer's enum error path after
				// the field header has already been written.
				ProtoWriter.ThrowEnumException(writer, packElementType);
				break;
			}
		}
		List<ExtraPackParameterProto> packParameters = obj.packParameters;
		if (packParameters != null)
		{
			List<ExtraPackParameterProto> list = packParameters;
			// Each list entry gets its own field 4 header, which is the repeated layout the
			// reader's do/while loop expects.
			foreach (ExtraPackParameterProto current in list)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				ProtoSerializer.Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a pack element, merging field 1 into any existing amount and collecting field 4 items
	/// through the repeated-item loop.
	/// </summary>
	private static PackElementProto Read(PackElementProto obj, ProtoReader reader)
	{
		PackElementTypeEnumProto packElementType = default(PackElementTypeEnumProto);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new PackElementProto(), reader);
				}
				// The current amount is passed to the nested Read so the incoming fields merge
				// into it; when it is null, that Read creates a new instance.
				MinMaxProto existingAmount = obj.amount;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				MinMaxProto minMaxProto = ProtoSerializer.Read(existingAmount, reader);
				ProtoReader.EndSubItem(token, reader);
				MinMaxProto minMaxProto2 = minMaxProto;
				// Replaces the amount only when the nested Read returned something. The nested
				// Read shown for other types always returns an instance.
				if (minMaxProto2 != null)
				{
					obj.amount = minMaxProto2;
				}
			}
			else
			{
				if (field == 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new PackElementProto(), reader);
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.id = text;
					}
					obj.idSpecified = true;
				}
				else
				{
					if (field == 3)
					{
						if (obj == null)
						{
							ProtoReader.NoteObject(obj = new PackElementProto(), reader);
						}
						int rawValue = reader.ReadInt32();
						// Inverse of the writer's table: for example, 5 becomes TIMED_BOOSTER_PE.
						// Unlisted integers go to ThrowEnumException.
						switch (rawValue)
						{
						case 0:
							packElementType = PackElementTypeEnumProto.RESOURCE_PE;
							break;
						case 1:
							packElementType = PackElementTypeEnumProto.GEAR_PE;
							break;
						case 2:
							packElementType = PackElementTypeEnumProto.LURE_PE;
							break;
						case 3:
							packElementType = PackElementTypeEnumProto.BUFF_PE;
							break;
						case 4:
							packElementType = PackElementTypeEnumProto.BOOSTER_PE;
							break;
						case 5:
							packElementType = PackElementTypeEnumProto.TIMED_BOOSTER_PE;
							break;
						case 6:
							packElementType = PackElementTypeEnumProto.RANDOM_LURES_PE;
							break;
						case 7:
							packElementType = PackElementTypeEnumProto.PREMIUM_GEAR_PE;
							break;
						case 8:
							packElementType = PackElementTypeEnumProto.ROD_PE;
							break;
						default:
							reader.ThrowEnumException(typeof(PackElementTypeEnumProto), rawValue);
							break;
						}
						obj.packElementType = packElementType;
						obj.packElementTypeSpecified = true;
					}
					else
					{
						if (field != 4)
						{
							if (obj == null)
							{
								ProtoReader.NoteObject(obj = new PackElementProto(), reader);
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								ProtoReader.NoteObject(obj = new PackElementProto(), reader);
							}
							List<ExtraPackParameterProto> list = obj.packParameters;
							if (list == null)
							{
								list = new List<ExtraPackParameterProto>();
							}
							// Consecutive field 4 headers are consumed here; a field 4 that
							// appears later, after some other field, starts a new pass through
							// this branch.
							int fieldNumber = reader.FieldNumber;
							do
							{
								List<ExtraPackParameterProto> target = list;
								SubItemToken token = ProtoReader.StartSubItem(reader);
								ExtraPackParameterProto item = ProtoSerializer.Read((ExtraPackParameterProto)null, reader);
								ProtoReader.EndSubItem(token, reader);
								target.Add(item);
							}
							while (reader.TryReadFieldHeader(fieldNumber));
						}
					}
				}
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new PackElementProto(), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes a bare enum value as field 1, for use when the enum is serialized on its own rather
	/// than inside a message.
	/// </summary>
	private static void Write(PackElementTypeEnumProto value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each listed case returns right after writing. Only a value matching none of the nine
		// cases reaches ThrowEnumException.
		switch (value)
		{
		case PackElementTypeEnumProto.RESOURCE_PE:
			ProtoWriter.WriteInt32(0, writer);
			return;
		case PackElementTypeEnumProto.GEAR_PE:
			ProtoWriter.WriteInt32(1, writer);
			return;
		case PackElementTypeEnumProto.LURE_PE:
			ProtoWriter.WriteInt32(2, writer);
			return;
		case PackElementTypeEnumProto.BUFF_PE:
			ProtoWriter.WriteInt32(3, writer);
			return;
		case PackElementTypeEnumProto.BOOSTER_PE:
			ProtoWriter.WriteInt32(4, writer);
			return;
		case PackElementTypeEnumProto.TIMED_BOOSTER_PE:
			ProtoWriter.WriteInt32(5, writer);
			return;
		case PackElementTypeEnumProto.RANDOM_LURES_PE:
			ProtoWriter.WriteInt32(6, writer);
			return;
		case PackElementTypeEnumProto.PREMIUM_GEAR_PE:
			ProtoWriter.WriteInt32(7, writer);
			return;
		case PackElementTypeEnumProto.ROD_PE:
			ProtoWriter.WriteInt32(8, writer);
			return;
		}
		ProtoWriter.ThrowEnumException(writer, value);
	}
	/// <summary>
	/// Decodes one int32 into the enum using the same 0–8 table as the message readers.
	/// </summary>
	private static PackElementTypeEnumProto Read(PackElementTypeEnumProto value, ProtoReader reader)
	{
		PackElementTypeEnumProto result;
		int rawValue = reader.ReadInt32();
		switch (rawValue)
		{
		case 0:
			result = PackElementTypeEnumProto.RESOURCE_PE;
			break;
		case 1:
			result = PackElementTypeEnumProto.GEAR_PE;
			break;
		case 2:
			result = PackElementTypeEnumProto.LURE_PE;
			break;
		case 3:
			result = PackElementTypeEnumProto.BUFF_PE;
			break;
		case 4:
			result = PackElementTypeEnumProto.BOOSTER_PE;
			break;
		case 5:
			result = PackElementTypeEnumProto.TIMED_BOOSTER_PE;
			break;
		case 6:
			result = PackElementTypeEnumProto.RANDOM_LURES_PE;
			break;
		case 7:
			result = PackElementTypeEnumProto.PREMIUM_GEAR_PE;
			break;
		case 8:
			result = PackElementTypeEnumProto.ROD_PE;
			break;
		default:
			reader.ThrowEnumException(typeof(PackElementTypeEnumProto), rawValue);
			// Gives result a value on the error path so the method has something to return after
			// ThrowEnumException.
			result = default(PackElementTypeEnumProto);
			break;
		}
		return result;
	}
	/// <summary>
	/// Writes the fields in order: id as field 1, each element as field 2, translationId as field 3
	/// and the description sub-message as field 4.
	/// </summary>
	private static void Write(PackProto obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(PackProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PackProto), obj.GetType());
		}
		if (obj.idSpecified)
		{
			string id = obj.id;
			if (id != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(id, writer);
			}
		}
		// A null list writes nothing, and so does an empty one; after reading, both cases look the
		// same.
		List<PackElementProto> packElements = obj.packElements;
		if (packElements != null)
		{
			List<PackElementProto> list = packElements;
			foreach (PackElementProto current in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				ProtoSerializer.Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		if (obj.translationIdSpecified)
		{
			string translationId = obj.translationId;
			if (translationId != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(translationId, writer);
			}
		}
		// Like amount in pack elements, the description has no Specified flag and is emitted
		// whenever it is non-null.
		ParametrizedTranslationProto description = obj.description;
		if (description != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(description, writer);
			ProtoSerializer.Write(description, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads a pack, dispatching on field numbers 1–4 and keeping any other number as extension
	/// data.
	/// </summary>
	private static PackProto Read(PackProto obj, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new PackProto(), reader);
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.id = text;
				}
				obj.idSpecified = true;
			}
			else
			{
				if (field == 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new PackProto(), reader);
					}
					List<PackElementProto> list = obj.packElements;
					if (list == null)
					{
						list = new List<PackElementProto>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<PackElementProto> target = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each element is decoded through the PackElementProto reader above, so
						// nested amounts and parameters are read recursively.
						PackElementProto item = ProtoSerializer.Read((PackElementProto)null, reader);
						ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					if (field == 3)
					{
						if (obj == null)
						{
							ProtoReader.NoteObject(obj = new PackProto(), reader);
						}
						string text2 = reader.ReadString();
						if (text2 != null)
						{
							obj.translationId = text2;
						}
						obj.translationIdSpecified = true;
					}
					else
					{
						if (field != 4)
						{
							if (obj == null)
							{
								ProtoReader.NoteObject(obj = new PackProto(), reader);
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								ProtoReader.NoteObject(obj = new PackProto(), reader);
							}
							// Merges into the existing description, as the amount branch does for
							// pack elements.
							ParametrizedTranslationProto existingDescription = obj.description;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							ParametrizedTranslationProto parametrizedTranslationProto = ProtoSerializer.Read(existingDescription, reader);
							ProtoReader.EndSubItem(token, reader);
							ParametrizedTranslationProto parametrizedTranslationProto2 = parametrizedTranslationProto;
							if (parametrizedTranslationProto2 != null)
							{
								obj.description = parametrizedTranslationProto2;
							}
						}
					}
				}
			}
		}
		// If no fields were read, a new registered PackProto is still returned.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new PackProto(), reader);
		}
		return obj;
	}
}
