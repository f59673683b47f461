/*
 * Converts four content message types and one enum to and from the protobuf wire format, using
 * hand-written protobuf-net reader and writer calls instead of reflection. Each message type has a
 * Write/Read pair. Write emits only the fields that are present, in ascending field-number order,
 * and recurses into the matching Write overload for nested messages. Read loops over field
 * headers, creates the target object on the first field it sees, and calls the matching Read
 * overload for nested messages. Both directions keep unknown fields through the object's extension
 * data, so data that round-trips through these methods does not lose fields they don't model.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;
public sealed partial class ProtoSerializer : TypeModel {
/// <summary>
/// Writes a RewardProto as fields 1 to 6. A string field is emitted only when its Specified flag is
/// true and its value is non-null. A nested message is emitted only when non-null. Each repeated
/// list is written as one field per element.
/// </summary>
private static void Write(Assets.Code.Model.Proto.Content.RewardProto obj, ProtoWriter dest) {
	// The match must be exact, so an instance of a subclass is rejected rather than being written
	// with only its base fields.
	if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.RewardProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RewardProto), obj.GetType());
	string val;
	ProtoBuf.SubItemToken token;
	// For field 1 with wire type String, the header is one tag byte, (1 << 3) | 2 = 0x0A, followed
	// by the length-prefixed UTF-8 text.
	if(obj.defaultPackSpecified) { if((val = obj.defaultPack) != null) {ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
	ProtoWriter.WriteString(val, dest);}}
	Assets.Code.Model.Proto.Content.ParametrizedTranslationProto val2;
	if((val2 = obj.description) != null) {ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
	// StartSubItem and EndSubItem must bracket the nested Write, because the nested message is
	// length-delimited and its length is settled when EndSubItem runs. Skipping or reordering them
	// corrupts everything written after this field.
	token = ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	ProtoWriter.EndSubItem(token, dest);}
	if(obj.idSpecified) { if((val = obj.id) != null) {ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
	ProtoWriter.WriteString(val, dest);}}
	List<Assets.Code.Model.Proto.Content.RewardCategoryProto> list;
	// A null list and an empty list both write nothing. A list of three categories produces three
	// separate field-4 entries, each a length-prefixed RewardCategoryProto.
	if((list = obj.rewardsForFishery) != null) { foreach (RewardCategoryProto serItem in list) {ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(serItem, dest);
	Write(serItem, dest);
	ProtoWriter.EndSubItem(token, dest);}}
	if((list = obj.rewardsForLeague) != null) { foreach (RewardCategoryProto serItem in list) {ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(serItem, dest);
	Write(serItem, dest);
	ProtoWriter.EndSubItem(token, dest);}}
	if(obj.translationIdSpecified) { if((val = obj.translationId) != null) {ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
	ProtoWriter.WriteString(val, dest);}}
	// Unknown fields captured by a previous Read are written back after the known fields. This
	// keeps them when the data round-trips.
	ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads fields until ReadFieldHeader returns 0, which marks the end of the current message or
/// sub-item. Fields may arrive in any order. For a non-repeated field that appears twice, the later
/// value wins.
/// </summary>
private static Assets.Code.Model.Proto.Content.RewardProto Read(Assets.Code.Model.Proto.Content.RewardProto obj, ProtoReader source) {
	int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
		// The object is created lazily on the first field and registered with NoteObject. This
		// lets a caller pass null and still get a fresh instance.
		case 1: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RewardProto(), source);
			string val;
			// If ReadString yields null, the old value stays, but the Specified flag is still set
			// to true.
			if((val = source.ReadString()) != null) obj.defaultPack = val;
			obj.defaultPackSpecified = true;
			break;
		case 2: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RewardProto(), source);
			Assets.Code.Model.Proto.Content.ParametrizedTranslationProto val2;
			ProtoBuf.SubItemToken token;
			token = ProtoReader.StartSubItem(source);
			// The existing description is passed in, so incoming fields merge into it instead of
			// replacing it. The property is reassigned only when the result is non-null.
			val2 = Read(obj.description, source);
			ProtoReader.EndSubItem(token, source);
			if(val2 != null) obj.description = val2;
			break;
		case 3: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RewardProto(), source);
			if((val = source.ReadString()) != null) obj.id = val;
			obj.idSpecified = true;
			break;
		case 4: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RewardProto(), source);
			List<Assets.Code.Model.Proto.Content.RewardCategoryProto> list;
			int num;
			// When the property is null, a new list is created to hold the elements.
			if((list = obj.rewardsForFishery) == null) list = new List<Assets.Code.Model.Proto.Content.RewardCategoryProto>();
			// The current field number is kept so the do-while loop can keep consuming consecutive
			// entries of the same field. TryReadFieldHeader advances only when the next header
			// matches; otherwise the outer loop handles that header.
			num = source.FieldNumber;
			do {
				token = ProtoReader.StartSubItem(source);
				// Each element is read with a null target, so it becomes a new RewardCategoryProto
				// and is not merged into an earlier element.
				RewardCategoryProto item = Read((RewardCategoryProto)null, source);
				ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(num));
			break;
		case 5: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RewardProto(), source);
			if((list = obj.rewardsForLeague) == null) list = new List<Assets.Code.Model.Proto.Content.RewardCategoryProto>();
			num = source.FieldNumber;
			do {
				token = ProtoReader.StartSubItem(source);
				RewardCategoryProto item = Read((RewardCategoryProto)null, source);
				ProtoReader.EndSubItem(token, source);
				list.Add(item);
			} while (source.TryReadFieldHeader(num));
			break;
		case 6: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RewardProto(), source);
			if((val = source.ReadString()) != null) obj.translationId = val;
			obj.translationIdSpecified = true;
			break;
		// Any field number not listed above is stored as extension data on the object, which keeps
		// it for a later Write.
		default: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RewardProto(), source);
			source.AppendExtensionData(obj);
			break;
	}
	// If the message had no fields at all, an empty instance is still created and returned, so the
	// result is never null.
	if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RewardProto(), source);
	return obj;
}
/// <summary>
/// Writes a RodGroupProto. Field 1 is a repeated string, fields 2 and 3 are repeated nested
/// messages, and field 4 is a single nested MinMaxProto. None of these fields uses a Specified
/// flag; only null checks gate them.
/// </summary>
private static void Write(Assets.Code.Model.Proto.Content.RodGroupProto obj, ProtoWriter dest) {
	if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.RodGroupProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RodGroupProto), obj.GetType());
	ProtoBuf.SubItemToken token;
	List<string> list;
	// Each string is written under its own field-1 header, so a list of two fisheries produces two
	// entries, each tagged 0x0A.
	if((list = obj.fisheries) != null) { foreach (string serItem in list) {ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
	ProtoWriter.WriteString(serItem, dest);}}
	List<Assets.Code.Model.Proto.Content.GuaranteedRodProto> list2;
	if((list2 = obj.guaranteedRods) != null) { foreach (GuaranteedRodProto serItem in list2) {ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(serItem, dest);
	Write(serItem, dest);
	ProtoWriter.EndSubItem(token, dest);}}
	List<Assets.Code.Model.Proto.Content.RandomValueProto> list3;
	if((list3 = obj.levels) != null) { foreach (RandomValueProto serItem in list3) {ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(serItem, dest);
	Write(serItem, dest);
	ProtoWriter.EndSubItem(token, dest);}}
	Assets.Code.Model.Proto.Content.MinMaxProto val2;
	// randomAmount is written only when non-null, using the same length-delimited nesting as the
	// list elements above.
	if((val2 = obj.randomAmount) != null) {ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	ProtoWriter.EndSubItem(token, dest);}
	ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads a RodGroupProto. It follows the same lazy-creation and header loop as the RewardProto
/// reader, with one branch per field number 1 to 4.
/// </summary>
private static Assets.Code.Model.Proto.Content.RodGroupProto Read(Assets.Code.Model.Proto.Content.RodGroupProto obj, ProtoReader source) {
	int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
		case 1: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodGroupProto(), source);
			List<string> list;
			int num;
			if((list = obj.fisheries) == null) list = new List<string>();
			num = source.FieldNumber;
			do {
				// Each consecutive field-1 entry adds its string exactly as ReadString returns it,
				// with no null filter.
				list.Add(source.ReadString());
			} while (source.TryReadFieldHeader(num));
			break;
		case 2: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodGroupProto(), source);
			List<Assets.Code.Model.Proto.Content.GuaranteedRodProto> list2;
			if((list2 = obj.guaranteedRods) == null) list2 = new List<Assets.Code.Model.Proto.Content.GuaranteedRodProto>();
			num = source.FieldNumber;
			ProtoBuf.SubItemToken token;
			do {
				token = ProtoReader.StartSubItem(source);
				GuaranteedRodProto item = Read((GuaranteedRodProto)null, source);
				ProtoReader.EndSubItem(token, source);
				list2.Add(item);
			} while (source.TryReadFieldHeader(num));
			break;
		case 3: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodGroupProto(), source);
			List<Assets.Code.Model.Proto.Content.RandomValueProto> list3;
			if((list3 = obj.levels) == null) list3 = new List<Assets.Code.Model.Proto.Content.RandomValueProto>();
			num = source.FieldNumber;
			do {
				token = ProtoReader.StartSubItem(source);
				RandomValueProto item = Read((RandomValueProto)null, source);
				ProtoReader.EndSubItem(token, source);
				list3.Add(item);
			} while (source.TryReadFieldHeader(num));
			break;
		case 4: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodGroupProto(), source);
			Assets.Code.Model.Proto.Content.MinMaxProto val;
			ProtoBuf.SubItemToken token2;
			token2 = ProtoReader.StartSubItem(source);
			// The existing randomAmount is passed in, so its fields are merged with the incoming
			// ones.
			val = Read(obj.randomAmount, source);
			ProtoReader.EndSubItem(token2, source);
			if(val != null) obj.randomAmount = val;
			break;
		default: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodGroupProto(), source);
			source.AppendExtensionData(obj);
			break;
	}
	if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodGroupProto(), source);
	return obj;
}
/// <summary>
/// Writes a RodLevelProto. It has two floats, five nested asset-bundle entries, one string and one
/// int. The scalar fields are gated by their Specified flags, and the nested entries by null
/// checks.
/// </summary>
private static void Write(Assets.Code.Model.Proto.Content.RodLevelProto obj, ProtoWriter dest) {
	if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.RodLevelProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RodLevelProto), obj.GetType());
	string val;
	// Floats use Fixed32, so each takes the tag byte (1 << 3) | 5 = 0x0D plus exactly four bytes,
	// whatever the value.
	if(obj.criticalStrikeChanceSpecified) { float val4 = obj.criticalStrikeChance;
	ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
	ProtoWriter.WriteSingle(val4, dest);}
	if(obj.comboBonusSpecified) { float val4 = obj.comboBonus;
	ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
	ProtoWriter.WriteSingle(val4, dest);}
	ProtoBuf.SubItemToken token;
	Assets.Code.Model.Proto.Content.AssetBundleEntryProto val2;
	// Fields 3 to 7 all use the AssetBundleEntryProto Write overload and differ only in their
	// field number and source property.
	if((val2 = obj.gearLargeIcon) != null) {ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	ProtoWriter.EndSubItem(token, dest);}
	if((val2 = obj.gearLine) != null) {ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	ProtoWriter.EndSubItem(token, dest);}
	if((val2 = obj.gearModel) != null) {ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	ProtoWriter.EndSubItem(token, dest);}
	if((val2 = obj.gearSmallIcon) != null) {ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	ProtoWriter.EndSubItem(token, dest);}
	if((val2 = obj.gearModelShort) != null) {ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	ProtoWriter.EndSubItem(token, dest);}
	if(obj.propertyBasketSpecified) { if((val = obj.propertyBasket) != null) {ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
	ProtoWriter.WriteString(val, dest);}}
	// The int uses varint encoding under tag (9 << 3) | 0 = 0x48. A small value such as 3 takes
	// one byte, while any negative value takes ten bytes, as protobuf does for int32.
	if(obj.rodsRequiredForEvolveSpecified) { int val3 = obj.rodsRequiredForEvolve;
	ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
	ProtoWriter.WriteInt32(val3, dest);}
	ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads a RodLevelProto. Scalar fields are assigned directly and their Specified flags are set.
/// The five asset-bundle fields are merged into any existing instances.
/// </summary>
private static Assets.Code.Model.Proto.Content.RodLevelProto Read(Assets.Code.Model.Proto.Content.RodLevelProto obj, ProtoReader source) {
	int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
		case 1: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			float val;
			// Floats and ints are value types, so no null check applies. Every occurrence
			// overwrites the field and marks it specified, including a value of 0.
			obj.criticalStrikeChance = val = source.ReadSingle();
			obj.criticalStrikeChanceSpecified = true;
			break;
		case 2: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			obj.comboBonus = val = source.ReadSingle();
			obj.comboBonusSpecified = true;
			break;
		case 3: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			Assets.Code.Model.Proto.Content.AssetBundleEntryProto val2;
			ProtoBuf.SubItemToken token;
			token = ProtoReader.StartSubItem(source);
			val2 = Read(obj.gearLargeIcon, source);
			ProtoReader.EndSubItem(token, source);
			if(val2 != null) obj.gearLargeIcon = val2;
			break;
		case 4: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			token = ProtoReader.StartSubItem(source);
			val2 = Read(obj.gearLine, source);
			ProtoReader.EndSubItem(token, source);
			if(val2 != null) obj.gearLine = val2;
			break;
		case 5: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			token = ProtoReader.StartSubItem(source);
			val2 = Read(obj.gearModel, source);
			ProtoReader.EndSubItem(token, source);
			if(val2 != null) obj.gearModel = val2;
			break;
		case 6: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			token = ProtoReader.StartSubItem(source);
			val2 = Read(obj.gearSmallIcon, source);
			ProtoReader.EndSubItem(token, source);
			if(val2 != null) obj.gearSmallIcon = val2;
			break;
		case 7: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			token = ProtoReader.StartSubItem(source);
			val2 = Read(obj.gearModelShort, source);
			ProtoReader.EndSubItem(token, source);
			if(val2 != null) obj.gearModelShort = val2;
			break;
		case 8: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			string val3;
			// As with the other strings, a null read keeps the previous propertyBasket but still
			// sets its flag.
			if((val3 = source.ReadString()) != null) obj.propertyBasket = val3;
			obj.propertyBasketSpecified = true;
			break;
		case 9: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			int val4;
			obj.rodsRequiredForEvolve = val4 = source.ReadInt32();
			obj.rodsRequiredForEvolveSpecified = true;
			break;
		default: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
			source.AppendExtensionData(obj);
			break;
	}
	if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodLevelProto(), source);
	return obj;
}
/// <summary>
/// Writes the enum as a field-1 varint. Only values 0, 1 and 2 are accepted.
/// </summary>
private static void Write(Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto obj, ProtoWriter dest) {
	ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
	// Each accepted value is written as its own integer. For example, value 2 produces the tag
	// 0x08 followed by the byte 0x02. Any other numeric value reaches ThrowEnumException, so
	// nothing is written for the value itself.
	if(obj == (RodModificatorDisplayEnumProto)0) ProtoWriter.WriteInt32(0, dest) ;else
	if(obj == (RodModificatorDisplayEnumProto)1) ProtoWriter.WriteInt32(1, dest) ;else
	if(obj == (RodModificatorDisplayEnumProto)2) ProtoWriter.WriteInt32(2, dest) ;
	else ProtoWriter.ThrowEnumException(dest, obj);
}
/// <summary>
/// Reads a raw int32 and maps it to the enum. The obj argument is overwritten and is not used as
/// input.
/// </summary>
private static Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto Read(Assets.Code.Model.Proto.Content.RodModificatorDisplayEnumProto obj, ProtoReader source) {
	int num;
	switch(num = source.ReadInt32()) {
		case 0: obj = (RodModificatorDisplayEnumProto)0; break;
		case 1: obj = (RodModificatorDisplayEnumProto)1; break;
		case 2: obj = (RodModificatorDisplayEnumProto)2; break;
		// Any number outside 0 to 2, such as 5, throws here instead of producing an undefined enum
		// value.
		default: source.ThrowEnumException(typeof(RodModificatorDisplayEnumProto), num); break;
	}
	return obj;
}
/// <summary>
/// Writes a RodModificatorIconProto. The id is written as field 1 when it is specified and
/// non-null. The icon is written as field 2, a nested AssetBundleEntryProto, when non-null.
/// </summary>
private static void Write(Assets.Code.Model.Proto.Content.RodModificatorIconProto obj, ProtoWriter dest) {
	if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.RodModificatorIconProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RodModificatorIconProto), obj.GetType());
	string val;
	if(obj.idSpecified) { if((val = obj.id) != null) {ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
	ProtoWriter.WriteString(val, dest);}}
	ProtoBuf.SubItemToken token;
	Assets.Code.Model.Proto.Content.AssetBundleEntryProto val2;
	if((val2 = obj.modificatorIcon) != null) {ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
	token = ProtoWriter.StartSubItem(val2, dest);
	Write(val2, dest);
	ProtoWriter.EndSubItem(token, dest);}
	ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Reads a RodModificatorIconProto using the same pattern as the other readers. The id sets its
/// Specified flag, the icon merges into any existing instance, and unknown fields go to extension
/// data.
/// </summary>
private static Assets.Code.Model.Proto.Content.RodModificatorIconProto Read(Assets.Code.Model.Proto.Content.RodModificatorIconProto obj, ProtoReader source) {
	int fieldNumber;
	while ((fieldNumber = source.ReadFieldHeader()) > 0) switch(fieldNumber) {
		case 1: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodModificatorIconProto(), source);
			string val;
			if((val = source.ReadString()) != null) obj.id = val;
			obj.idSpecified = true;
			break;
		case 2: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodModificatorIconProto(), source);
			Assets.Code.Model.Proto.Content.AssetBundleEntryProto val2;
			ProtoBuf.SubItemToken token;
			token = ProtoReader.StartSubItem(source);
			val2 = Read(obj.modificatorIcon, source);
			ProtoReader.EndSubItem(token, source);
			if(val2 != null) obj.modificatorIcon = val2;
			break;
		default: if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodModificatorIconProto(), source);
			source.AppendExtensionData(obj);
			break;
	}
	if(obj == null) ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.RodModificatorIconProto(), source);
	return obj;
}
}
