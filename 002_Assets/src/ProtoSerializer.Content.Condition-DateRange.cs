/*
 * Converts a set of content message objects to and from the protobuf wire format by driving
 * protobuf-net's ProtoWriter and ProtoReader directly, one Write and one Read per type. Each Write
 * first rejects any object whose runtime type is not exactly the declared type. It emits only the
 * fields whose Specified flag is set and whose string value is non-null, then appends extension
 * data. Each Read loops over field headers until the reader reports zero. It creates the target
 * object lazily on the first field it sees, sets the matching Specified flags, and stores
 * unrecognised fields as extension data. The date range writer nests the date writer's output
 * inside length-delimited sub-items.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer : TypeModel {
	/// <summary>
	/// Writes a condition as field 1 (condition type, varint) and field 2 (value, string), each
	/// only when its Specified flag allows it.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.ConditionProto a, ProtoBuf.ProtoWriter b) {
		// The field layout below fits only this exact type, so a derived instance is rejected here
		// rather than being written without its extra members.
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.ConditionProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ConditionProto), ((object)a).GetType());
		}
		// When the flag is false nothing is written, so a reader leaves its own conditionType and
		// conditionTypeSpecified unchanged.
		if(a.conditionTypeSpecified) {
			Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto d = a.conditionType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto c = d;
			// Each enum member is mapped by name to a fixed wire integer, so the number on the
			// wire comes from this table and not from the member's underlying value; for example,
			// LURE_QUALITY is written as 5 and TUTORIAL_CHAMPIONSHIP_FISH as 14.
			switch(c) {
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.SIZE:
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.WEIGHT:
				ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.RARITY:
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FISH:
				ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.POINTS:
				ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.LURE_QUALITY:
				ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.NONE:
				ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.QUEST_TYPE:
				ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DUEL_RESULT:
				ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DUEL_FISHERY:
				ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.IS_DUEL_BOOSTER:
				ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EXACT_RARITY:
				ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.PLACE_IN_CHAMPIONSHIP:
				ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FISHERY_CHAMPIONSHIP:
				ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.TUTORIAL_CHAMPIONSHIP_FISH:
				ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			// Any value outside the fifteen named members, such as an integer cast to the enum,
			// raises an enum exception instead of writing an unreadable number.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, (object)c);
				break;
			}
		}
		// A set flag with a null value writes nothing, so a reader would see neither the value nor
		// the flag.
		if(a.valueSpecified) {
			string e = a.value;
			if(e != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(e, b);
			}
		}
		// Unknown fields captured by an earlier Read are written back here, so they survive a
		// read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Merges the fields read into a, or into a new instance when a is null, and returns that
	/// instance; fields absent from the stream keep their current values.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.ConditionProto Read(Assets.Code.Model.Proto.Content.ConditionProto a, ProtoBuf.ProtoReader b) {
		// Holds the decoded enum value before it is stored; the switch below reassigns it or
		// throws, so its default is never stored.
		Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto d = default(Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto);
		int c;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop; each known
		// field is read by a case below, and the case continues the loop.
		while((c = b.ReadFieldHeader()) > 0) {
			switch(c) {
			case 1:
				// The instance is created only when the first field arrives, and NoteObject
				// registers it with the reader before any of its fields are filled.
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.ConditionProto g = new Assets.Code.Model.Proto.Content.ConditionProto();
					ProtoBuf.ProtoReader.NoteObject((object)g, b);
					a = g;
				}
				int e = b.ReadInt32();
				// This is the inverse of the table in Write; for example, wire value 11 decodes to
				// EXACT_RARITY and wire value 6 decodes to NONE.
				switch(e) {
				case 0:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.SIZE;
					break;
				case 1:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.WEIGHT;
					break;
				case 2:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.RARITY;
					break;
				case 3:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FISH;
					break;
				case 4:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.POINTS;
					break;
				case 5:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.LURE_QUALITY;
					break;
				case 6:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.NONE;
					break;
				case 7:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.QUEST_TYPE;
					break;
				case 8:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DUEL_RESULT;
					break;
				case 9:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DUEL_FISHERY;
					break;
				case 10:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.IS_DUEL_BOOSTER;
					break;
				case 11:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EXACT_RARITY;
					break;
				case 12:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.PLACE_IN_CHAMPIONSHIP;
					break;
				case 13:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FISHERY_CHAMPIONSHIP;
					break;
				case 14:
					d = Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.TUTORIAL_CHAMPIONSHIP_FISH;
					break;
				// A wire number above 14 or below 0 throws, so an unknown condition type is never
				// stored.
				default:
					b.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto), e);
					break;
				}
				// If field 1 appears more than once, each occurrence overwrites the previous one,
				// so the last one wins.
				a.conditionType = d;
				a.conditionTypeSpecified = true;
				continue;
			case 2:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.ConditionProto h = new Assets.Code.Model.Proto.Content.ConditionProto();
					ProtoBuf.ProtoReader.NoteObject((object)h, b);
					a = h;
				}
				// A null result leaves any previous value in place, but the flag is still set
				// because the field was present.
				string f = b.ReadString();
				if(f != null) {
					a.value = f;
				}
				a.valueSpecified = true;
				continue;
			}
			// Reached only for field numbers without a case above; the unknown field is kept as
			// extension data, so Write can re-emit it.
			if((object)a == null) {
				Assets.Code.Model.Proto.Content.ConditionProto i = new Assets.Code.Model.Proto.Content.ConditionProto();
				ProtoBuf.ProtoReader.NoteObject((object)i, b);
				a = i;
			}
			b.AppendExtensionData((ProtoBuf.IExtensible)a);
		}
		// An empty message still yields a new instance, so Read never returns null even when a was
		// null.
		if((object)a == null) {
			Assets.Code.Model.Proto.Content.ConditionProto k = new Assets.Code.Model.Proto.Content.ConditionProto();
			ProtoBuf.ProtoReader.NoteObject((object)k, b);
			a = k;
		}
		return a;
	}
	/// <summary>
	/// Writes a country as field 1 (country code), field 2 (numeric id, varint) and field 3
	/// (translation id), the same way as the other writers.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.CountryProto a, ProtoBuf.ProtoWriter b) {
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.CountryProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CountryProto), ((object)a).GetType());
		}
		if(a.countryCodeSpecified) {
			string c = a.countryCode;
			if(c != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(c, b);
			}
		}
		// The id is written whenever its flag is set, including the value 0, because the check is
		// on the flag and not on the value.
		if(a.idSpecified) {
			int d = a.id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(d, b);
		}
		// The translation id is skipped when it is null, even if its flag is set.
		if(a.translationIdSpecified) {
			string e = a.translationId;
			if(e != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(e, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads the country fields using the same lazy-creation and extension-data pattern as the
	/// condition reader.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.CountryProto Read(Assets.Code.Model.Proto.Content.CountryProto a, ProtoBuf.ProtoReader b) {
		int c;
		while((c = b.ReadFieldHeader()) > 0) {
			// One string local is reused by both string fields, since each case assigns it before
			// reading it.
			string d;
			switch(c) {
			case 1:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CountryProto f = new Assets.Code.Model.Proto.Content.CountryProto();
					ProtoBuf.ProtoReader.NoteObject((object)f, b);
					a = f;
				}
				d = b.ReadString();
				if(d != null) {
					a.countryCode = d;
				}
				a.countryCodeSpecified = true;
				continue;
			case 2:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CountryProto g = new Assets.Code.Model.Proto.Content.CountryProto();
					ProtoBuf.ProtoReader.NoteObject((object)g, b);
					a = g;
				}
				// The varint is taken as a 32-bit int and stored directly, with no range check.
				int e = b.ReadInt32();
				a.id = e;
				a.idSpecified = true;
				continue;
			case 3:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CountryProto h = new Assets.Code.Model.Proto.Content.CountryProto();
					ProtoBuf.ProtoReader.NoteObject((object)h, b);
					a = h;
				}
				d = b.ReadString();
				if(d != null) {
					a.translationId = d;
				}
				a.translationIdSpecified = true;
				continue;
			}
			if((object)a == null) {
				Assets.Code.Model.Proto.Content.CountryProto i = new Assets.Code.Model.Proto.Content.CountryProto();
				ProtoBuf.ProtoReader.NoteObject((object)i, b);
				a = i;
			}
			b.AppendExtensionData((ProtoBuf.IExtensible)a);
		}
		// Ensures that an empty message still produces a country instance.
		if((object)a == null) {
			Assets.Code.Model.Proto.Content.CountryProto k = new Assets.Code.Model.Proto.Content.CountryProto();
			ProtoBuf.ProtoReader.NoteObject((object)k, b);
			a = k;
		}
		return a;
	}
	/// <summary>
	/// Writes the currency code as field 1 and the price as field 2; the price travels as a string,
	/// not as a number.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto a, ProtoBuf.ProtoWriter b) {
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto), ((object)a).GetType());
		}
		if(a.currencyCodeSpecified) {
			string c = a.currencyCode;
			if(c != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(c, b);
			}
		}
		// Both fields follow the rule that the flag must be set and the value non-null.
		if(a.priceSpecified) {
			string d = a.price;
			if(d != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(d, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads the two string fields of a pack price; each field present on the wire sets its flag,
	/// even when the string read is null.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto Read(Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto a, ProtoBuf.ProtoReader b) {
		int c;
		while((c = b.ReadFieldHeader()) > 0) {
			string d;
			switch(c) {
			case 1:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto e = new Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto();
					ProtoBuf.ProtoReader.NoteObject((object)e, b);
					a = e;
				}
				d = b.ReadString();
				if(d != null) {
					a.currencyCode = d;
				}
				a.currencyCodeSpecified = true;
				continue;
			case 2:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto f = new Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto();
					ProtoBuf.ProtoReader.NoteObject((object)f, b);
					a = f;
				}
				d = b.ReadString();
				if(d != null) {
					a.price = d;
				}
				a.priceSpecified = true;
				continue;
			}
			if((object)a == null) {
				Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto g = new Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto();
				ProtoBuf.ProtoReader.NoteObject((object)g, b);
				a = g;
			}
			b.AppendExtensionData((ProtoBuf.IExtensible)a);
		}
		// Ensures that an empty message still produces a pack price instance.
		if((object)a == null) {
			Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto i = new Assets.Code.Model.Proto.Content.CustomOfferPackPriceProto();
			ProtoBuf.ProtoReader.NoteObject((object)i, b);
			a = i;
		}
		return a;
	}
	/// <summary>
	/// Writes a bundle entry as field 1 (string id) and field 2 (int order, varint).
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.CycledOfferBundleProto a, ProtoBuf.ProtoWriter b) {
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.CycledOfferBundleProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CycledOfferBundleProto), ((object)a).GetType());
		}
		if(a.idSpecified) {
			string c = a.id;
			if(c != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(c, b);
			}
		}
		// The order is written whenever its flag is set, whatever its value, including negative
		// numbers.
		if(a.orderSpecified) {
			int d = a.order;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(d, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads a bundle's id and order; unrecognised fields go to extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.CycledOfferBundleProto Read(Assets.Code.Model.Proto.Content.CycledOfferBundleProto a, ProtoBuf.ProtoReader b) {
		int c;
		while((c = b.ReadFieldHeader()) > 0) {
			switch(c) {
			case 1:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CycledOfferBundleProto f = new Assets.Code.Model.Proto.Content.CycledOfferBundleProto();
					ProtoBuf.ProtoReader.NoteObject((object)f, b);
					a = f;
				}
				string d = b.ReadString();
				if(d != null) {
					a.id = d;
				}
				a.idSpecified = true;
				continue;
			case 2:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CycledOfferBundleProto g = new Assets.Code.Model.Proto.Content.CycledOfferBundleProto();
					ProtoBuf.ProtoReader.NoteObject((object)g, b);
					a = g;
				}
				int e = b.ReadInt32();
				a.order = e;
				a.orderSpecified = true;
				continue;
			}
			if((object)a == null) {
				Assets.Code.Model.Proto.Content.CycledOfferBundleProto h = new Assets.Code.Model.Proto.Content.CycledOfferBundleProto();
				ProtoBuf.ProtoReader.NoteObject((object)h, b);
				a = h;
			}
			b.AppendExtensionData((ProtoBuf.IExtensible)a);
		}
		// Ensures that an empty message still produces a bundle instance.
		if((object)a == null) {
			Assets.Code.Model.Proto.Content.CycledOfferBundleProto j = new Assets.Code.Model.Proto.Content.CycledOfferBundleProto();
			ProtoBuf.ProtoReader.NoteObject((object)j, b);
			a = j;
		}
		return a;
	}
	/// <summary>
	/// Writes a segment as a repeated string field 1 (bundles) followed by field 2 (id).
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.CycledOffersSegmentProto a, ProtoBuf.ProtoWriter b) {
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.CycledOffersSegmentProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CycledOffersSegmentProto), ((object)a).GetType());
		}
		// The list has no Specified flag; both a null list and an empty list write nothing for
		// field 1.
		List<string> e = a.bundles;
		if(e != null) {
			List<string> c = e;
			// Each element gets its own field header, so three bundles produce three separate
			// field-1 entries in list order.
			foreach(string f in c) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(f, b);
			}
		}
		if(a.idSpecified) {
			string g = a.id;
			if(g != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(g, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads a segment; repeated field 1 entries are consumed as a run inside a single case.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.CycledOffersSegmentProto Read(Assets.Code.Model.Proto.Content.CycledOffersSegmentProto a, ProtoBuf.ProtoReader b) {
		int c;
		while((c = b.ReadFieldHeader()) > 0) {
			switch(c) {
			case 1:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CycledOffersSegmentProto g = new Assets.Code.Model.Proto.Content.CycledOffersSegmentProto();
					ProtoBuf.ProtoReader.NoteObject((object)g, b);
					a = g;
				}
				List<string> d = a.bundles;
				if(d == null) {
					d = new List<string>();
				}
				// The field number is captured so that the loop below can keep consuming entries
				// only while the next header has that same number.
				int e = b.FieldNumber;
				// Reads the current entry, then TryReadFieldHeader advances only if the next
				// header matches; otherwise that header is left for the outer loop to handle.
				do {
					d.Add(b.ReadString());
				} while(b.TryReadFieldHeader(e));
				continue;
			case 2:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CycledOffersSegmentProto h = new Assets.Code.Model.Proto.Content.CycledOffersSegmentProto();
					ProtoBuf.ProtoReader.NoteObject((object)h, b);
					a = h;
				}
				// The id is handled like the other optional strings: a null read keeps the old
				// value, but the flag is still set.
				string f = b.ReadString();
				if(f != null) {
					a.id = f;
				}
				a.idSpecified = true;
				continue;
			}
			if((object)a == null) {
				Assets.Code.Model.Proto.Content.CycledOffersSegmentProto i = new Assets.Code.Model.Proto.Content.CycledOffersSegmentProto();
				ProtoBuf.ProtoReader.NoteObject((object)i, b);
				a = i;
			}
			b.AppendExtensionData((ProtoBuf.IExtensible)a);
		}
		// Ensures that an empty message still produces a segment instance.
		if((object)a == null) {
			Assets.Code.Model.Proto.Content.CycledOffersSegmentProto k = new Assets.Code.Model.Proto.Content.CycledOffersSegmentProto();
			ProtoBuf.ProtoReader.NoteObject((object)k, b);
			a = k;
		}
		return a;
	}
	/// <summary>
	/// Writes the cycle settings as two optional int fields: duration (field 1) and repeatEvery
	/// (field 2).
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.CycleOffersSettingsProto a, ProtoBuf.ProtoWriter b) {
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.CycleOffersSettingsProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CycleOffersSettingsProto), ((object)a).GetType());
		}
		if(a.durationSpecified) {
			int c = a.duration;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(c, b);
		}
		// As with duration, the value is written whenever its flag is set, even when it is 0.
		if(a.repeatEverySpecified) {
			int d = a.repeatEvery;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteInt32(d, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads both int fields through one shared local, storing each value and setting its flag.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.CycleOffersSettingsProto Read(Assets.Code.Model.Proto.Content.CycleOffersSettingsProto a, ProtoBuf.ProtoReader b) {
		int c;
		while((c = b.ReadFieldHeader()) > 0) {
			int d;
			switch(c) {
			case 1:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CycleOffersSettingsProto e = new Assets.Code.Model.Proto.Content.CycleOffersSettingsProto();
					ProtoBuf.ProtoReader.NoteObject((object)e, b);
					a = e;
				}
				d = b.ReadInt32();
				a.duration = d;
				a.durationSpecified = true;
				continue;
			case 2:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.CycleOffersSettingsProto f = new Assets.Code.Model.Proto.Content.CycleOffersSettingsProto();
					ProtoBuf.ProtoReader.NoteObject((object)f, b);
					a = f;
				}
				d = b.ReadInt32();
				a.repeatEvery = d;
				a.repeatEverySpecified = true;
				continue;
			}
			if((object)a == null) {
				Assets.Code.Model.Proto.Content.CycleOffersSettingsProto g = new Assets.Code.Model.Proto.Content.CycleOffersSettingsProto();
				ProtoBuf.ProtoReader.NoteObject((object)g, b);
				a = g;
			}
			b.AppendExtensionData((ProtoBuf.IExtensible)a);
		}
		// Ensures that an empty message still produces a settings instance.
		if((object)a == null) {
			Assets.Code.Model.Proto.Content.CycleOffersSettingsProto i = new Assets.Code.Model.Proto.Content.CycleOffersSettingsProto();
			ProtoBuf.ProtoReader.NoteObject((object)i, b);
			a = i;
		}
		return a;
	}
	/// <summary>
	/// Writes a quest group as field 1 (id) and a repeated string field 2 (quest ids); the field
	/// order is the reverse of the segment writer's.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.DailyQuestGroupProto a, ProtoBuf.ProtoWriter b) {
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.DailyQuestGroupProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.DailyQuestGroupProto), ((object)a).GetType());
		}
		if(a.idSpecified) {
			string e = a.id;
			if(e != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(e, b);
			}
		}
		// The quest id list has no flag; a null or empty list contributes no field-2 entries.
		List<string> f = a.listOfQuestIds;
		if(f != null) {
			List<string> c = f;
			// Each quest id is written with its own field-2 header, in list order.
			foreach(string g in c) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(g, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads a quest group using the same single-field and repeated-run patterns as the segment
	/// reader.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.DailyQuestGroupProto Read(Assets.Code.Model.Proto.Content.DailyQuestGroupProto a, ProtoBuf.ProtoReader b) {
		int c;
		while((c = b.ReadFieldHeader()) > 0) {
			string d;
			switch(c) {
			case 1:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.DailyQuestGroupProto g = new Assets.Code.Model.Proto.Content.DailyQuestGroupProto();
					ProtoBuf.ProtoReader.NoteObject((object)g, b);
					a = g;
				}
				d = b.ReadString();
				if(d != null) {
					a.id = d;
				}
				a.idSpecified = true;
				continue;
			case 2:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.DailyQuestGroupProto h = new Assets.Code.Model.Proto.Content.DailyQuestGroupProto();
					ProtoBuf.ProtoReader.NoteObject((object)h, b);
					a = h;
				}
				List<string> e = a.listOfQuestIds;
				if(e == null) {
					e = new List<string>();
				}
				// Consumes consecutive field-2 entries as one run; a later non-adjacent field-2
				// run re-enters this case through the outer loop.
				int f = b.FieldNumber;
				do {
					e.Add(b.ReadString());
				} while(b.TryReadFieldHeader(f));
				continue;
			}
			if((object)a == null) {
				Assets.Code.Model.Proto.Content.DailyQuestGroupProto i = new Assets.Code.Model.Proto.Content.DailyQuestGroupProto();
				ProtoBuf.ProtoReader.NoteObject((object)i, b);
				a = i;
			}
			b.AppendExtensionData((ProtoBuf.IExtensible)a);
		}
		// Ensures that an empty message still produces a quest group instance.
		if((object)a == null) {
			Assets.Code.Model.Proto.Content.DailyQuestGroupProto k = new Assets.Code.Model.Proto.Content.DailyQuestGroupProto();
			ProtoBuf.ProtoReader.NoteObject((object)k, b);
			a = k;
		}
		return a;
	}
	/// <summary>
	/// Writes a date as a single optional string field 1; the text is passed through unchanged,
	/// with no parsing or formatting.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.DateProto a, ProtoBuf.ProtoWriter b) {
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.DateProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.DateProto), ((object)a).GetType());
		}
		if(a.dateSpecified) {
			string c = a.date;
			if(c != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				ProtoBuf.ProtoWriter.WriteString(c, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
	/// <summary>
	/// Reads the single date string; any other field is kept as extension data.
	/// </summary>
	private static Assets.Code.Model.Proto.Content.DateProto Read(Assets.Code.Model.Proto.Content.DateProto a, ProtoBuf.ProtoReader b) {
		int c;
		while((c = b.ReadFieldHeader()) > 0) {
			switch(c) {
			case 1:
				if((object)a == null) {
					Assets.Code.Model.Proto.Content.DateProto e = new Assets.Code.Model.Proto.Content.DateProto();
					ProtoBuf.ProtoReader.NoteObject((object)e, b);
					a = e;
				}
				string d = b.ReadString();
				if(d != null) {
					a.date = d;
				}
				a.dateSpecified = true;
				continue;
			}
			if((object)a == null) {
				Assets.Code.Model.Proto.Content.DateProto f = new Assets.Code.Model.Proto.Content.DateProto();
				ProtoBuf.ProtoReader.NoteObject((object)f, b);
				a = f;
			}
			b.AppendExtensionData((ProtoBuf.IExtensible)a);
		}
		// Ensures that an empty message still produces a date instance, which the range writer's
		// nested calls depend on only for writing.
		if((object)a == null) {
			Assets.Code.Model.Proto.Content.DateProto h = new Assets.Code.Model.Proto.Content.DateProto();
			ProtoBuf.ProtoReader.NoteObject((object)h, b);
			a = h;
		}
		return a;
	}
	/// <summary>
	/// Writes a date range as two nested date messages: max as field 1, then min as field 2.
	/// </summary>
	private static void Write(Assets.Code.Model.Proto.Content.DateRangeProto a, ProtoBuf.ProtoWriter b) {
		if((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.DateRangeProto)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.DateRangeProto), ((object)a).GetType());
		}
		// The nested dates have no Specified flags; a null reference is the only thing that omits
		// them.
		Assets.Code.Model.Proto.Content.DateProto d = a.max;
		// One token variable serves both nested writes, because each Start/End pair is finished
		// before the next one begins.
		ProtoBuf.SubItemToken c;
		if((object)d != null) {
			// WireType.String marks a length-delimited payload; StartSubItem and EndSubItem
			// bracket the nested bytes so that their length prefix is recorded, and the two calls
			// must be paired.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			c = ProtoBuf.ProtoWriter.StartSubItem((object)d, b);
			// Calls the date writer above, which repeats the exact-type check on the nested
			// object.
			Write(d, b);
			ProtoBuf.ProtoWriter.EndSubItem(c, b);
		}
		// A null min is skipped, so a range can carry only max, only min, both or neither.
		Assets.Code.Model.Proto.Content.DateProto e = a.min;
		if((object)e != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			c = ProtoBuf.ProtoWriter.StartSubItem((object)e, b);
			Write(e, b);
			ProtoBuf.ProtoWriter.EndSubItem(c, b);
		}
		// Extension data is appended after both nested dates, matching the order used by the other
		// writers.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
	}
}
