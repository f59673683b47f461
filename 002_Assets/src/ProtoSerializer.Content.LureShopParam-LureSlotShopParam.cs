/*
 * Converts lure shop parameter messages to and from the protobuf wire format by hand, as part of a
 * protobuf-net TypeModel. Each Write first checks that the object is exactly the expected type. It
 * then emits fields in ascending field-number order, recursing into nested messages inside
 * length-prefixed sub-items, and finally appends any extension data kept on the object. Each Read
 * loops over field headers until its message scope ends and creates its target lazily when the
 * first field arrives. Unrecognised fields go to extension storage, so a later Write emits them
 * again. Nested types reach one another through the Read and Write overloads chosen by parameter
 * type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer : TypeModel
{
		  /// <summary>
		  /// Reads a LureShopParamProto from the current scope, merging into obj when the caller
		  /// supplies one and otherwise building a new instance. The loop ends when ReadFieldHeader
		  /// returns zero, which is how protobuf-net signals the end of the message or of the
		  /// enclosing sub-item.
		  /// </summary>
		  private static Assets.Code.Model.Proto.Content.LureShopParamProto Read (Assets.Code.Model.Proto.Content.LureShopParamProto obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
					// The instance is created only once some field is present. NoteObject
					// registers it with the reader before any field value is stored in it; the
					// same pattern repeats in every case below.
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamProto instance = new Assets.Code.Model.Proto.Content.LureShopParamProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					string text = source.ReadString();
					// A null string leaves any existing id in place, but idSpecified is still set
					// to true.
					if (text != null)
					{
						obj.id = text;
					}
					obj.idSpecified = true;
					continue;
				case 2:
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamProto instance = new Assets.Code.Model.Proto.Content.LureShopParamProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					List<Assets.Code.Model.Proto.Content.LureShopParamRangeProto> ranges = obj.ranges;
					if (ranges == null)
					{
						ranges = new List<Assets.Code.Model.Proto.Content.LureShopParamRangeProto>();
					}
					// The do/while consumes every consecutive entry with this field number: three
					// field-2 headers in a row give three items. It stops at the first different
					// header, which TryReadFieldHeader leaves for the outer loop's next
					// ReadFieldHeader.
					int fieldNum = source.FieldNumber;
					do
					{
						// Each range is length-delimited. StartSubItem confines the nested Read to
						// that length, and EndSubItem returns the reader to this message's scope.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes the nested Read build and register a fresh object for
						// each entry instead of merging successive entries into one.
						Assets.Code.Model.Proto.Content.LureShopParamRangeProto item = Read((Assets.Code.Model.Proto.Content.LureShopParamRangeProto)null, source);
						ProtoReader.EndSubItem(token, source);
						ranges.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNum));
					continue;
				}
				// Any field number without a case lands here, and its raw bytes are kept as
				// extension data on obj so they survive a round trip.
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.LureShopParamProto instance = new Assets.Code.Model.Proto.Content.LureShopParamProto();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = instance;
				}
				source.AppendExtensionData(obj);
			}
			// A message with no fields at all still yields a new, registered instance, so this
			// method does not return null.
			if (obj == null)
			{
				Assets.Code.Model.Proto.Content.LureShopParamProto instance = new Assets.Code.Model.Proto.Content.LureShopParamProto();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = instance;
			}
			return obj;
		}

		  /// <summary>
		  /// Writes a LureShopParamRangeProto: field 1 holds a nested PlayerLevelRangeProto and
		  /// field 2 one string per list item. ThrowUnexpectedSubtype rejects a derived-type
		  /// instance, since only this type's fields are written here.
		  /// </summary>
		  private static void Write (Assets.Code.Model.Proto.Content.LureShopParamRangeProto obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.LureShopParamRangeProto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureShopParamRangeProto), obj.GetType());
			}
			Assets.Code.Model.Proto.Content.PlayerLevelRangeProto range = obj.range;
			// A null range is omitted entirely. WireType.String marks a length-delimited payload,
			// and StartSubItem/EndSubItem supply the length once the nested Write has produced its
			// bytes.
			if (range != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(range, dest);
				Write(range, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			List<string> slotParams = obj.slotParams;
			// Each string gets its own field-2 header, so a list holding two entries produces two
			// header/value pairs. A null or empty list writes nothing for field 2.
			if (slotParams != null)
			{
				List<string>.Enumerator enumerator = slotParams.GetEnumerator();
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(current, dest);
				}
			}
			// Unknown fields captured on this object by an earlier Read are written after the
			// known ones.
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		  /// <summary>
		  /// Reads a LureShopParamRangeProto, merging into obj when one is supplied. Field 1 is a
		  /// nested range message and field 2 a repeated string. Every other field is kept as
		  /// extension data.
		  /// </summary>
		  private static Assets.Code.Model.Proto.Content.LureShopParamRangeProto Read (Assets.Code.Model.Proto.Content.LureShopParamRangeProto obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamRangeProto instance = new Assets.Code.Model.Proto.Content.LureShopParamRangeProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// The current range is handed to the nested Read so new data merges into it.
					// obj.range is assigned only when that Read returns non-null, so an existing
					// range is never cleared here.
					Assets.Code.Model.Proto.Content.PlayerLevelRangeProto range = obj.range;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.PlayerLevelRangeProto playerLevelRangeProto = Read(range, source);
					ProtoReader.EndSubItem(token, source);
					if (playerLevelRangeProto != null)
					{
						obj.range = playerLevelRangeProto;
					}
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamRangeProto instance = new Assets.Code.Model.Proto.Content.LureShopParamRangeProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					List<string> slotParams = obj.slotParams;
					if (slotParams == null)
					{
						slotParams = new List<string>();
					}
					// Strings in field 2 repeat one per header, and this loop reads each
					// consecutive field-2 string with ReadString until a different header appears.
					int fieldNum = source.FieldNumber;
					do
					{
						slotParams.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNum));
					continue;
				}
				}
				// An unrecognised field still forces obj into existence, because the extension
				// data has to be stored on an object.
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.LureShopParamRangeProto instance = new Assets.Code.Model.Proto.Content.LureShopParamRangeProto();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = instance;
				}
				source.AppendExtensionData(obj);
			}
			// Like the other readers, this returns a new empty instance when the sub-item carried
			// no fields.
			if (obj == null)
			{
				Assets.Code.Model.Proto.Content.LureShopParamRangeProto instance = new Assets.Code.Model.Proto.Content.LureShopParamRangeProto();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = instance;
			}
			return obj;
		}

		  /// <summary>
		  /// Writes a LureShopParamScheduleProto as drafts (field 1, repeated nested messages), id
		  /// (2), lengthInDays (3), repeatCount (4) and startData (5, a nested DateProto).
		  /// </summary>
		  private static void Write (Assets.Code.Model.Proto.Content.LureShopParamScheduleProto obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.LureShopParamScheduleProto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureShopParamScheduleProto), obj.GetType());
			}
			List<Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto> drafts = obj.drafts;
			if (drafts != null)
			{
				// Each draft is written as its own length-delimited field-1 entry through the
				// ScheduledLureShopParamProto overload of Write.
				List<Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto>.Enumerator enumerator = drafts.GetEnumerator();
				while (enumerator.MoveNext())
				{
					Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// id needs both idSpecified and a non-null value, so a specified but null id writes
			// nothing.
			if (obj.idSpecified)
			{
				string id = obj.id;
				if (id != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(id, dest);
				}
			}
			// Scalar int fields are gated only by their Specified flag, so a specified value of 0
			// is still written while an unspecified one is omitted. Values go as varints, and a
			// negative number such as -1 takes ten bytes under standard protobuf int32 encoding.
			if (obj.lengthInDaysSpecified)
			{
				int lengthInDays = obj.lengthInDays;
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(lengthInDays, dest);
			}
			if (obj.repeatCountSpecified)
			{
				int repeatCount = obj.repeatCount;
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(repeatCount, dest);
			}
			// startData is written only when it is non-null, nested in its own length-prefixed
			// sub-item under field 5.
			Assets.Code.Model.Proto.Content.DateProto startData = obj.startData;
			if (startData != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(startData, dest);
				Write(startData, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		  /// <summary>
		  /// Reads a LureShopParamScheduleProto field by field, merging into obj when one is
		  /// passed. Scalar fields set both the value and its Specified flag, so a later Write
		  /// emits them again.
		  /// </summary>
		  private static Assets.Code.Model.Proto.Content.LureShopParamScheduleProto Read (Assets.Code.Model.Proto.Content.LureShopParamScheduleProto obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamScheduleProto instance = new Assets.Code.Model.Proto.Content.LureShopParamScheduleProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					List<Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto> drafts = obj.drafts;
					if (drafts == null)
					{
						drafts = new List<Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto>();
					}
					// Consecutive field-1 entries are read together here, each as a separate
					// sub-item.
					int fieldNum = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each draft is read with null, so every entry becomes its own new
						// ScheduledLureShopParamProto.
						Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto item = Read((Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto)null, source);
						ProtoReader.EndSubItem(token, source);
						drafts.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNum));
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamScheduleProto instance = new Assets.Code.Model.Proto.Content.LureShopParamScheduleProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// As in the other readers, a null string does not overwrite id, yet
					// idSpecified still becomes true.
					string text = source.ReadString();
					if (text != null)
					{
						obj.id = text;
					}
					obj.idSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamScheduleProto instance = new Assets.Code.Model.Proto.Content.LureShopParamScheduleProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// Each occurrence overwrites the previous value, so two field-3 entries
					// carrying 7 and then 14 leave lengthInDays at 14.
					int lengthInDays = source.ReadInt32();
					obj.lengthInDays = lengthInDays;
					obj.lengthInDaysSpecified = true;
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamScheduleProto instance = new Assets.Code.Model.Proto.Content.LureShopParamScheduleProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// repeatCount follows the same last-one-wins rule and also marks its Specified
					// flag.
					int repeatCount = source.ReadInt32();
					obj.repeatCount = repeatCount;
					obj.repeatCountSpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureShopParamScheduleProto instance = new Assets.Code.Model.Proto.Content.LureShopParamScheduleProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// The existing startData is passed in for merging, and obj.startData is
					// replaced only by a non-null result.
					Assets.Code.Model.Proto.Content.DateProto startData = obj.startData;
					SubItemToken token = ProtoReader.StartSubItem(source);
					Assets.Code.Model.Proto.Content.DateProto dateProto = Read(startData, source);
					ProtoReader.EndSubItem(token, source);
					if (dateProto != null)
					{
						obj.startData = dateProto;
					}
					continue;
				}
				}
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.LureShopParamScheduleProto instance = new Assets.Code.Model.Proto.Content.LureShopParamScheduleProto();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = instance;
				}
				source.AppendExtensionData(obj);
			}
			if (obj == null)
			{
				Assets.Code.Model.Proto.Content.LureShopParamScheduleProto instance = new Assets.Code.Model.Proto.Content.LureShopParamScheduleProto();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = instance;
			}
			return obj;
		}

		  /// <summary>
		  /// Writes a LureSlotShopParamElementProto covering fields 1 to 9, with optional floats
		  /// and ints, a repeated string list, a nested price, repeated nested ranges and a rarity
		  /// enum.
		  /// </summary>
		  private static void Write (Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto), obj.GetType());
			}
			// Probabilities are floats sent as Fixed32, four bytes after the header. Each is
			// written only when its Specified flag is set, so an explicit 0.0 stays distinct from
			// an absent value.
			if (obj.championshipProbabilitySpecified)
			{
				float championshipProbability = obj.championshipProbability;
				ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(championshipProbability, dest);
			}
			List<string> lureIds = obj.lureIds;
			if (lureIds != null)
			{
				// Every lure id is written under its own field-2 header, in list order.
				List<string>.Enumerator enumerator = lureIds.GetEnumerator();
				while (enumerator.MoveNext())
				{
					string current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(current, dest);
				}
			}
			// The price is nested under field 3 and skipped when null.
			Assets.Code.Model.Proto.Content.PriceModelProto lurePrice = obj.lurePrice;
			if (lurePrice != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(lurePrice, dest);
				Write(lurePrice, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			if (obj.probabilitySpecified)
			{
				float probability = obj.probability;
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(probability, dest);
			}
			if (obj.purchaseLimitSpecified)
			{
				int purchaseLimit = obj.purchaseLimit;
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(purchaseLimit, dest);
			}
			// Each range entry becomes a separate length-delimited field-6 item, written through
			// the AmountProbabilityParamRangeProto overload.
			List<Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto> ranges = obj.ranges;
			if (ranges != null)
			{
				List<Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto>.Enumerator enumerator2 = ranges.GetEnumerator();
				while (enumerator2.MoveNext())
				{
					Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
			// Rarity is mapped to explicit wire numbers: COMMON is 0, RARE 1, EPIC 2, MYTHICAL 3,
			// LEGENDARY 4 and SPECIAL 5. The encoding therefore follows this table, not the enum's
			// underlying values, and any other value goes to ThrowEnumException.
			if (obj.raritySpecified)
			{
				Assets.Code.Model.Proto.Content.RarityEnumProto rarity = obj.rarity;
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				switch (rarity)
				{
				case Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.RARE:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL:
					ProtoWriter.WriteInt32(5, dest);
					break;
				default:
					ProtoWriter.ThrowEnumException(dest, rarity);
					break;
				}
			}
			// Fields 8 and 9 follow the same Specified-gated Fixed32 pattern as the other
			// probabilities.
			if (obj.scProbabilitySpecified)
			{
				float scProbability = obj.scProbability;
				ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(scProbability, dest);
			}
			if (obj.upgradeProbabilitySpecified)
			{
				float upgradeProbability = obj.upgradeProbability;
				ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(upgradeProbability, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		  /// <summary>
		  /// Reads a LureSlotShopParamElementProto. Each known field sets its value and, for
		  /// optional scalars and the enum, its Specified flag; nested messages are merged or
		  /// created; unknown fields are kept as extension data.
		  /// </summary>
		  private static Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto Read (Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto obj, ProtoBuf.ProtoReader source)
		{
			// This local is the working value for field 7. It is stored on obj only inside the
			// field-7 case, so a message without field 7 leaves obj.rarity and raritySpecified
			// untouched.
			Assets.Code.Model.Proto.Content.RarityEnumProto rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON;
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// The four-byte float is read and marked specified, and a later occurrence of
					// field 1 overwrites it.
					float championshipProbability = source.ReadSingle();
					obj.championshipProbability = championshipProbability;
					obj.championshipProbabilitySpecified = true;
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					List<string> lureIds = obj.lureIds;
					if (lureIds == null)
					{
						lureIds = new List<string>();
					}
					// Consecutive field-2 headers are read here, each contributing one string.
					int fieldNum = source.FieldNumber;
					do
					{
						lureIds.Add(source.ReadString());
					}
					while (source.TryReadFieldHeader(fieldNum));
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					Assets.Code.Model.Proto.Content.PriceModelProto lurePrice = obj.lurePrice;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The existing price is merged into, and only a non-null result replaces
					// obj.lurePrice.
					Assets.Code.Model.Proto.Content.PriceModelProto priceModelProto = Read(lurePrice, source);
					ProtoReader.EndSubItem(token, source);
					if (priceModelProto != null)
					{
						obj.lurePrice = priceModelProto;
					}
					continue;
				}
				case 4:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					float probability = source.ReadSingle();
					obj.probability = probability;
					obj.probabilitySpecified = true;
					continue;
				}
				case 5:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					int purchaseLimit = source.ReadInt32();
					obj.purchaseLimit = purchaseLimit;
					obj.purchaseLimitSpecified = true;
					continue;
				}
				case 6:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					List<Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto> ranges = obj.ranges;
					if (ranges == null)
					{
						ranges = new List<Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto>();
					}
					// Each consecutive field-6 entry is a separate sub-item.
					int fieldNum = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Reading with null gives each range entry its own new object.
						Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto item = Read((Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto)null, source);
						ProtoReader.EndSubItem(token, source);
						ranges.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNum));
					continue;
				}
				case 7:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// The wire number is turned back into the enum by the inverse of Write's
					// table: wire value 2 becomes EPIC. A value outside 0 to 5, such as 6, is
					// reported through ThrowEnumException with the enum type and the raw number.
					int value = source.ReadInt32();
					switch (value)
					{
					case 0:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON;
						break;
					case 1:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.RARE;
						break;
					case 2:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC;
						break;
					case 3:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL;
						break;
					case 4:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY;
						break;
					case 5:
						rarity = Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL;
						break;
					default:
						source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.RarityEnumProto), value);
						break;
					}
					obj.rarity = rarity;
					obj.raritySpecified = true;
					continue;
				}
				case 8:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					float scProbability = source.ReadSingle();
					obj.scProbability = scProbability;
					obj.scProbabilitySpecified = true;
					continue;
				}
				case 9:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					float upgradeProbability = source.ReadSingle();
					obj.upgradeProbability = upgradeProbability;
					obj.upgradeProbabilitySpecified = true;
					continue;
				}
				}
				// Unknown fields reach this point and are kept on obj so that Write can emit them
				// again.
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = instance;
				}
				source.AppendExtensionData(obj);
			}
			// With no fields present, a new registered instance is returned, never null.
			if (obj == null)
			{
				Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = instance;
			}
			return obj;
		}

		  /// <summary>
		  /// Writes a LureSlotShopParamProto as repeated element messages (field 1), an optional id
		  /// (field 2) and an optional show probability (field 3, Fixed32).
		  /// </summary>
		  private static void Write (Assets.Code.Model.Proto.Content.LureSlotShopParamProto obj, ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.LureSlotShopParamProto))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.LureSlotShopParamProto), obj.GetType());
			}
			List<Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto> elements = obj.elements;
			if (elements != null)
			{
				// Each element is written as its own length-delimited field-1 entry through the
				// element Write above.
				List<Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto>.Enumerator enumerator = elements.GetEnumerator();
				while (enumerator.MoveNext())
				{
					Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// id is written only when it is both marked specified and non-null.
			if (obj.idSpecified)
			{
				string id = obj.id;
				if (id != null)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					ProtoWriter.WriteString(id, dest);
				}
			}
			if (obj.showProbabilitySpecified)
			{
				float showProbability = obj.showProbability;
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(showProbability, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
		}

		  /// <summary>
		  /// Reads a LureSlotShopParamProto, the counterpart of the Write above, collecting
		  /// elements, id and showProbability. Other fields are stored as extension data.
		  /// </summary>
		  private static Assets.Code.Model.Proto.Content.LureSlotShopParamProto Read (Assets.Code.Model.Proto.Content.LureSlotShopParamProto obj, ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					List<Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto> elements = obj.elements;
					if (elements == null)
					{
						elements = new List<Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto>();
					}
					// Consecutive field-1 headers are consumed in one pass; a different header
					// ends the pass and goes back to the outer loop.
					int fieldNum = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each element is read with null, so it is built fresh by the element
						// Read, which always returns an instance.
						Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto item = Read((Assets.Code.Model.Proto.Content.LureSlotShopParamElementProto)null, source);
						ProtoReader.EndSubItem(token, source);
						elements.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNum));
					continue;
				}
				case 2:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// A null string leaves id unchanged while still setting idSpecified.
					string text = source.ReadString();
					if (text != null)
					{
						obj.id = text;
					}
					obj.idSpecified = true;
					continue;
				}
				case 3:
				{
					if (obj == null)
					{
						Assets.Code.Model.Proto.Content.LureSlotShopParamProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamProto();
						ProtoBuf.ProtoReader.NoteObject(instance, source);
						obj = instance;
					}
					// showProbability is last-one-wins, like the other scalars, and marks its
					// Specified flag.
					float showProbability = source.ReadSingle();
					obj.showProbability = showProbability;
					obj.showProbabilitySpecified = true;
					continue;
				}
				}
				if (obj == null)
				{
					Assets.Code.Model.Proto.Content.LureSlotShopParamProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamProto();
					ProtoBuf.ProtoReader.NoteObject(instance, source);
					obj = instance;
				}
				source.AppendExtensionData(obj);
			}
			// An element-less, empty message still produces a new registered
			// LureSlotShopParamProto.
			if (obj == null)
			{
				Assets.Code.Model.Proto.Content.LureSlotShopParamProto instance = new Assets.Code.Model.Proto.Content.LureSlotShopParamProto();
				ProtoBuf.ProtoReader.NoteObject(instance, source);
				obj = instance;
			}
			return obj;
		}

}
