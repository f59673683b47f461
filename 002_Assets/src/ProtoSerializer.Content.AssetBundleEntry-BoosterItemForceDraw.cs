/*
 * Reads and writes several content message types in the protobuf wire format by hand, as overloads
 * on a protobuf-net TypeModel partial class. The static type of the instance argument picks the
 * overload, so nested messages call the matching Read or Write directly, and readers pass a typed
 * null to get a fresh object. Each Read loops over field headers until ReadFieldHeader returns
 * zero, dispatches on the field number, creates the instance only when the first field arrives and
 * registers it with NoteObject, and keeps unknown fields as extension data. Each Write rejects
 * subclasses, emits scalar fields only when their Specified flag is set, emits lists and nested
 * messages whenever they are non-null, and ends by appending the kept extension data. Nested
 * messages are wrapped in StartSubItem/EndSubItem token pairs, and repeated fields are read by
 * consuming consecutive headers with the same number.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Fills the passed instance, or a new one when null is passed. Fields 1 to 5 are strings with
	/// Specified flags and field 6 is a repeated AssetBundleEntryVariantProto. The result is never
	/// null.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto Read(global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields zero at the end of the input or of the current sub-item, so the
		// same loop serves top-level and nested messages.
		while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					// Creation waits for the first field so a caller-supplied instance is merged
					// into rather than replaced, and NoteObject lets the reader record the new
					// object as soon as it exists.
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto();
						ProtoReader.NoteObject(instance, source);
					}
					string assetName = source.ReadString();
					// A null read leaves the previous value in place, but the Specified flag is
					// still set, so a merged instance reports the field as present.
					if(assetName != null) instance.assetName = assetName;
					instance.assetNameSpecified = true;
					break;
				case 2:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto();
						ProtoReader.NoteObject(instance, source);
					}
					string bundleName = source.ReadString();
					if(bundleName != null) instance.bundleName = bundleName;
					instance.bundleNameSpecified = true;
					break;
				case 3:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto();
						ProtoReader.NoteObject(instance, source);
					}
					string id = source.ReadString();
					if(id != null) instance.id = id;
					instance.idSpecified = true;
					break;
				case 4:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto();
						ProtoReader.NoteObject(instance, source);
					}
					string reference = source.ReadString();
					if(reference != null) instance.reference = reference;
					instance.referenceSpecified = true;
					break;
				case 5:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto();
						ProtoReader.NoteObject(instance, source);
					}
					string resource = source.ReadString();
					if(resource != null) instance.resource = resource;
					instance.resourceSpecified = true;
					break;
				case 6:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto();
						ProtoReader.NoteObject(instance, source);
					}
					var initializedL2 = instance.variants;
					if(initializedL2 == null) initializedL2 = new System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto>();
					// The current field number is kept so the do-while keeps consuming elements
					// while the next header is also 6. For headers 6, 6, 6, 2 it reads three
					// variants and leaves header 2 to the outer switch.
					int fieldNumberL2 = source.FieldNumber;
					do {
						// StartSubItem limits the reader to this element's length-prefixed bytes,
						// and its token must go back to EndSubItem to resume the parent message.
						var tokenL2 = ProtoReader.StartSubItem(source);
						// Casting null picks the variant overload and makes it build a new object
						// for each element, instead of merging into a shared one.
						var subminL2 = Read((global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto)null, source);
						ProtoReader.EndSubItem(tokenL2, source);
						initializedL2.Add(subminL2);
					} while (source.TryReadFieldHeader(fieldNumberL2));
					break;
				default:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto();
						ProtoReader.NoteObject(instance, source);
					}
					// Unrecognised field numbers are kept on the instance as extension data, so
					// Write can emit them again after the known fields.
					source.AppendExtensionData(instance);
					break;
			}
		// An empty message has no headers, never enters the switch, and still yields a default
		// instance.
		if(instance == null)
		{
			instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes fields 1 to 4 in ascending order, matching the case numbers in the Read overload for
	/// the same type.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto instance, global::ProtoBuf.ProtoWriter dest)
	{
		// An exact type match is required, because a subclass's extra members would be silently
		// dropped by this field list.
		if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto), instance.GetType());
		// A Specified string that is null writes nothing, so reading the output back leaves that
		// field unspecified.
		if(instance.conditionTypeSpecified)
		{
			string val = instance.conditionType;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		if(instance.nameSpecified)
		{
			string val = instance.name;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		// Booleans are written as a varint whenever the flag is set, so an explicit false is kept
		// on the wire.
		if(instance.negateSpecified)
		{
			bool val = instance.negate;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val, dest);
		}
		if(instance.valueSpecified)
		{
			string val = instance.value;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		// Extension data captured by Read goes after the known fields, so unknown fields survive a
		// read then write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the condition Write above: fields 1, 2 and 4 are strings and field 3 is a varint
	/// boolean.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto Read(global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto();
						ProtoReader.NoteObject(instance, source);
					}
					string conditionType = source.ReadString();
					if(conditionType != null) instance.conditionType = conditionType;
					instance.conditionTypeSpecified = true;
					break;
				case 2:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto();
						ProtoReader.NoteObject(instance, source);
					}
					string name = source.ReadString();
					if(name != null) instance.name = name;
					instance.nameSpecified = true;
					break;
				case 3:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto();
						ProtoReader.NoteObject(instance, source);
					}
					// Unlike the string cases there is no null check here, so a boolean field
					// always overwrites the previous value.
					bool negate = source.ReadBoolean();
					instance.negate = negate;
					instance.negateSpecified = true;
					break;
				case 4:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto();
						ProtoReader.NoteObject(instance, source);
					}
					string value = source.ReadString();
					if(value != null) instance.value = value;
					instance.valueSpecified = true;
					break;
				default:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Field 3 is a repeated condition sub-message written between bundleName and resource, so the
	/// fields stay in ascending order.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto), instance.GetType());
		if(instance.assetNameSpecified)
		{
			string val = instance.assetName;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		if(instance.bundleNameSpecified)
		{
			string val = instance.bundleName;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		// The list has no Specified flag, so a null list and an empty list both write nothing, and
		// each element gets its own header 3 rather than one packed block.
		var conditions = instance.conditions;
		if(conditions != null)
			foreach(var item in conditions)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				// StartSubItem opens a length-prefixed block for one condition, and EndSubItem
				// with the same token closes it once the nested Write has emitted its fields.
				var token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		if(instance.resourceSpecified)
		{
			string val = instance.resource;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the variant Write: strings at 1, 2 and 4, and repeated conditions at 3, each element
	/// read through the condition overload.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto Read(global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto();
						ProtoReader.NoteObject(instance, source);
					}
					string assetName = source.ReadString();
					if(assetName != null) instance.assetName = assetName;
					instance.assetNameSpecified = true;
					break;
				case 2:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto();
						ProtoReader.NoteObject(instance, source);
					}
					string bundleName = source.ReadString();
					if(bundleName != null) instance.bundleName = bundleName;
					instance.bundleNameSpecified = true;
					break;
				case 3:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto();
						ProtoReader.NoteObject(instance, source);
					}
					var initializedL2 = instance.conditions;
					if(initializedL2 == null) initializedL2 = new System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto>();
					// Same consecutive-header loop as the variants list in the entry Read.
					// Conditions keep being added while the next header is still 3.
					int fieldNumberL2 = source.FieldNumber;
					do {
						var tokenL2 = ProtoReader.StartSubItem(source);
						// A typed null gives each condition a fresh object from the condition
						// Read.
						var subminL2 = Read((global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionProto)null, source);
						ProtoReader.EndSubItem(tokenL2, source);
						initializedL2.Add(subminL2);
					} while (source.TryReadFieldHeader(fieldNumberL2));
					break;
				case 4:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto();
						ProtoReader.NoteObject(instance, source);
					}
					string resource = source.ReadString();
					if(resource != null) instance.resource = resource;
					instance.resourceSpecified = true;
					break;
				default:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			instance = new global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// All three properties are 32-bit floats written with the Fixed32 wire type, so each value
	/// takes exactly four bytes after its header.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto), instance.GetType());
		if(instance.criticalStrikeChanceSpecified)
		{
			float val = instance.criticalStrikeChance;
			// The Fixed32 wire type must match what ReadSingle expects on the read side, or the
			// reader would misread the field.
			ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(val, dest);
		}
		if(instance.dpsSpecified)
		{
			float val = instance.dps;
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(val, dest);
		}
		if(instance.lineStrengthSpecified)
		{
			float val = instance.lineStrength;
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
			ProtoWriter.WriteSingle(val, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads the three Fixed32 floats back. Each one overwrites any previous value and sets its
	/// Specified flag.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto Read(global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto();
						ProtoReader.NoteObject(instance, source);
					}
					float criticalStrikeChance = source.ReadSingle();
					instance.criticalStrikeChance = criticalStrikeChance;
					instance.criticalStrikeChanceSpecified = true;
					break;
				case 2:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto();
						ProtoReader.NoteObject(instance, source);
					}
					float dps = source.ReadSingle();
					instance.dps = dps;
					instance.dpsSpecified = true;
					break;
				case 3:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto();
						ProtoReader.NoteObject(instance, source);
					}
					float lineStrength = source.ReadSingle();
					instance.lineStrength = lineStrength;
					instance.lineStrengthSpecified = true;
					break;
				default:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			instance = new global::Assets.Code.Model.Proto.Content.BasicRodPropertiesProto();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes eleven fields in ascending order: strings, booleans, varint ints, two repeated string
	/// lists (6 and 11) and one nested levels message (8).
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.BasketProto instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.BasketProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.BasketProto), instance.GetType());
		if(instance.bagIdSpecified)
		{
			string val = instance.bagId;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		if(instance.boosterIdSpecified)
		{
			string val = instance.boosterId;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		if(instance.bucketsCountBasedOnRegistrationSpecified)
		{
			bool val = instance.bucketsCountBasedOnRegistration;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val, dest);
		}
		if(instance.bucketsSizeSpecified)
		{
			int val = instance.bucketsSize;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			// Int32 values go out as varints, so a negative bucketsSize takes the full ten-byte
			// encoding.
			ProtoWriter.WriteInt32(val, dest);
		}
		if(instance.fishAmountSpecified)
		{
			int val = instance.fishAmount;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
		}
		// Each fishList entry is written as its own field 6 string, and the list is skipped
		// entirely when null.
		var fishList = instance.fishList;
		if(fishList != null)
			foreach(var item in fishList)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		if(instance.idSpecified)
		{
			string val = instance.id;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		// Levels has no Specified flag: it is written whenever it is non-null, as a
		// length-prefixed sub-item, through the overload for its static type.
		var levels = instance.levels;
		if(levels != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
			var token = ProtoWriter.StartSubItem(levels, dest);
			Write(levels, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		if(instance.rewardsIdSpecified)
		{
			string val = instance.rewardsId;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		if(instance.areBoostersActiveSpecified)
		{
			bool val = instance.areBoostersActive;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(val, dest);
		}
		// Same unpacked repeated-string layout as fishList, under field 11.
		var forcedBoosters = instance.forcedBoosters;
		if(forcedBoosters != null)
			foreach(var item in forcedBoosters)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				ProtoWriter.WriteString(item, dest);
			}
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the basket Write, with the same case numbers and wire types.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.BasketProto Read(global::Assets.Code.Model.Proto.Content.BasketProto instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while((fieldNumber = source.ReadFieldHeader()) > 0)
			switch(fieldNumber)
			{
				case 1:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					string bagId = source.ReadString();
					if(bagId != null) instance.bagId = bagId;
					instance.bagIdSpecified = true;
					break;
				case 2:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					string boosterId = source.ReadString();
					if(boosterId != null) instance.boosterId = boosterId;
					instance.boosterIdSpecified = true;
					break;
				case 3:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					bool bucketsCountBasedOnRegistration = source.ReadBoolean();
					instance.bucketsCountBasedOnRegistration = bucketsCountBasedOnRegistration;
					instance.bucketsCountBasedOnRegistrationSpecified = true;
					break;
				case 4:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					// The varint is read as Int32, the counterpart of WriteInt32 in the basket
					// Write.
					int bucketsSize = source.ReadInt32();
					instance.bucketsSize = bucketsSize;
					instance.bucketsSizeSpecified = true;
					break;
				case 5:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					int fishAmount = source.ReadInt32();
					instance.fishAmount = fishAmount;
					instance.fishAmountSpecified = true;
					break;
				case 6:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					var initializedL2 = instance.fishList;
					if(initializedL2 == null) initializedL2 = new System.Collections.Generic.List<string>();
					// Consecutive field-6 headers are read as successive strings. For headers 6,
					// 6, 7 it adds two names, and field 7 goes back to the outer switch.
					int fieldNumberL2 = source.FieldNumber;
					do {
						initializedL2.Add(source.ReadString());
					} while (source.TryReadFieldHeader(fieldNumberL2));
					break;
				case 7:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					string id = source.ReadString();
					if(id != null) instance.id = id;
					instance.idSpecified = true;
					break;
				case 8:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					// The existing levels object is passed in so repeated occurrences of field 8
					// merge into one object instead of replacing it.
					var initialized = instance.levels;
					var token = ProtoReader.StartSubItem(source);
                    var sub = Read(initialized, source);
					ProtoReader.EndSubItem(token, source);
					var assigned = sub;
					// The nested Read never returns null, so this assignment always happens in
					// practice, and the existing object is kept when it was merged into.
					if(assigned != null) instance.levels = assigned;
					break;
				case 9:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					string rewardsId = source.ReadString();
					if(rewardsId != null) instance.rewardsId = rewardsId;
					instance.rewardsIdSpecified = true;
					break;
				case 10:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					bool areBoostersActive = source.ReadBoolean();
					instance.areBoostersActive = areBoostersActive;
					instance.areBoostersActiveSpecified = true;
					break;
				case 11:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					var initializedL1 = instance.forcedBoosters;
					if(initializedL1 == null) initializedL1 = new System.Collections.Generic.List<string>();
					// Same consecutive-header pattern as fishList, applied to field 11.
					int fieldNumberL1 = source.FieldNumber;
					do {
						initializedL1.Add(source.ReadString());
					} while (source.TryReadFieldHeader(fieldNumberL1));
					break;
				default:
					if(instance == null)
					{
						instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
						ProtoReader.NoteObject(instance, source);
					}
					// Unknown basket fields are kept as extension data for the write side, like in
					// the other Read methods.
					source.AppendExtensionData(instance);
					break;
			}
		if(instance == null)
		{
			instance = new global::Assets.Code.Model.Proto.Content.BasketProto();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
	/// <summary>
	/// Writes field 1, a default booster string with a Specified flag, then field 2 as repeated
	/// sub-messages and field 3 as one nested time message.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto instance, global::ProtoBuf.ProtoWriter dest)
	{
		if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto))
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto), instance.GetType());
		if(instance.defaultDrawnBoosterSpecified)
		{
			string val = instance.defaultDrawnBooster;
			if(val != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(val, dest);
			}
		}
		// Each element of drawnBoostersByFishery is written as its own length-prefixed field 2,
		// through the overload for the element's static type.
		var drawnBoostersByFishery = instance.drawnBoostersByFishery;
		if(drawnBoostersByFishery != null)
			foreach(var item in drawnBoostersByFishery)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				var token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		var time = instance.time;
		// Time is written whenever it is non-null, since it has no Specified flag.
		if(time != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			var token = ProtoWriter.StartSubItem(time, dest);
			Write(time, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Extension data goes last, after field 3, as in the other Write methods.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
}
