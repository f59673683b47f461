/*
 * Converts BoosterShopItemProto and BuffProto objects to and from the protobuf wire format through
 * a pair of static Write and Read methods per type, alongside the other overloads of the partial
 * ProtoSerializer class. Write emits each field in ascending field-number order, guarded by its
 * Specified flag or a null check, and passes nested messages to the matching Write overload inside
 * a length-delimited sub-item. Read loops over field headers, creates the target object when the
 * first field arrives, and merges each value into it, recursing into the matching Read overload
 * for nested messages. Field numbers that no switch case lists are kept as extension data on read
 * and appended again at the end of Write, so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Serializes a booster shop item's fields 1 to 16. Scalar and string fields are written only
	/// when their Specified flag is true, and strings also only when non-null; message fields have
	/// no flag and are written whenever the reference is non-null. obj must not be null, since
	/// obj.GetType() is called on it before anything is written.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.BoosterShopItemProto obj, ProtoBuf.ProtoWriter writer)
	{
		global::Assets.Code.Model.Proto.Content.BoosterShopItemProto objTyped = (global::Assets.Code.Model.Proto.Content.BoosterShopItemProto)obj;
		// The exact runtime type is compared, so an instance of a derived class does not pass;
		// both types go to ThrowUnexpectedSubtype instead of the instance being written with only
		// these fields.
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.BoosterShopItemProto))
			ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.BoosterShopItemProto), obj.GetType());
		// bestOffer
		if(objTyped.bestOfferSpecified)
		{
			// A tag is (field << 3) | wire type, so field 1 as Variant is the single byte 8,
			// followed by the boolean as the varint 0 or 1.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(objTyped.bestOffer, writer);
		}
		// boosterType
		if(objTyped.boosterTypeSpecified && (object)objTyped.boosterType != null)
		{
			// Both conditions must hold: a false boosterTypeSpecified omits the field even if the
			// string is set, and a null string is omitted even when flagged.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.boosterType, writer);
		}
		// defaultPrice
		if(objTyped.defaultPrice != null)
		{
			// Field 3 is length-delimited (wire type 2, tag byte 26). StartSubItem opens the
			// nested message so its length prefix can be settled once the PriceModelProto overload
			// has written the body; EndSubItem with the same token closes it, and the two calls
			// must pair in this order around the nested Write.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);			SubItemToken token_defaultPrice = ProtoWriter.StartSubItem(objTyped.defaultPrice, writer);
			Write(objTyped.defaultPrice, writer);
			ProtoWriter.EndSubItem(token_defaultPrice, writer);
		}
		// forceInvisibility
		if(objTyped.forceInvisibilitySpecified)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(objTyped.forceInvisibility, writer);
		}
		// frameColor
		if(objTyped.frameColorSpecified && (object)objTyped.frameColor != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.frameColor, writer);
		}
		// id
		if(objTyped.idSpecified && (object)objTyped.id != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.id, writer);
		}
		// isVisibilityTimeLimited
		if(objTyped.isVisibilityTimeLimitedSpecified)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(objTyped.isVisibilityTimeLimited, writer);
		}
		// largeIconAssetBundleEntry
		if(objTyped.largeIconAssetBundleEntry != null)
		{
			// Same sub-item pattern as defaultPrice, delegating to the AssetBundleEntryProto
			// overload of Write; field 12 reuses that overload for the small icon.
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);			SubItemToken token_largeIconAssetBundleEntry = ProtoWriter.StartSubItem(objTyped.largeIconAssetBundleEntry, writer);
			Write(objTyped.largeIconAssetBundleEntry, writer);
			ProtoWriter.EndSubItem(token_largeIconAssetBundleEntry, writer);
		}
		// mostPopular
		if(objTyped.mostPopularSpecified)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(objTyped.mostPopular, writer);
		}
		// reward
		if(objTyped.rewardSpecified && (object)objTyped.reward != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.reward, writer);
		}
		// shopItemsForFishery
		if(objTyped.shopItemsForFishery != null)
			foreach(global::Assets.Code.Model.Proto.Content.ShopItemForFisheryProto inst in objTyped.shopItemsForFishery)
			{
				// Each list element gets its own field-11 header (tag byte 90) and its own
				// sub-item, so a list of three items produces three consecutive length-delimited
				// records. An empty list writes nothing, exactly like a null one.
				ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
				SubItemToken token_shopItemsForFishery = ProtoWriter.StartSubItem(inst, writer);
				Write(inst, writer);
				ProtoWriter.EndSubItem(token_shopItemsForFishery, writer);
			}
		// smallIconAssetBundleEntry
		if(objTyped.smallIconAssetBundleEntry != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, writer);			SubItemToken token_smallIconAssetBundleEntry = ProtoWriter.StartSubItem(objTyped.smallIconAssetBundleEntry, writer);
			Write(objTyped.smallIconAssetBundleEntry, writer);
			ProtoWriter.EndSubItem(token_smallIconAssetBundleEntry, writer);
		}
		// textColor
		if(objTyped.textColorSpecified && (object)objTyped.textColor != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.textColor, writer);
		}
		// translationId
		if(objTyped.translationIdSpecified && (object)objTyped.translationId != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.translationId, writer);
		}
		// visibilityTimeLimit
		if(objTyped.visibilityTimeLimit != null)
		{
			// The DateRangeProto is written whenever it is non-null, independently of
			// isVisibilityTimeLimited, which is field 7 and governed by its own flag.
			ProtoWriter.WriteFieldHeader(15, WireType.String, writer);			SubItemToken token_visibilityTimeLimit = ProtoWriter.StartSubItem(objTyped.visibilityTimeLimit, writer);
			Write(objTyped.visibilityTimeLimit, writer);
			ProtoWriter.EndSubItem(token_visibilityTimeLimit, writer);
		}
		// visibilityLevelLimit
		if(objTyped.visibilityLevelLimit != null)
		{
			// Field 16 is the first whose tag no longer fits in one byte: (16 << 3) | 2 = 130,
			// written as the varint bytes 0x82 0x01.
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);			SubItemToken token_visibilityLevelLimit = ProtoWriter.StartSubItem(objTyped.visibilityLevelLimit, writer);
			Write(objTyped.visibilityLevelLimit, writer);
			ProtoWriter.EndSubItem(token_visibilityLevelLimit, writer);
		}
		// Runs after all known fields, so unrecognized fields captured by an earlier Read are
		// re-emitted at the end of the message rather than dropped.
		ProtoWriter.AppendExtensionData(objTyped, writer);
	}
	/// <summary>
	/// Reads fields until ReadFieldHeader returns zero or less, which marks the end of the current
	/// message or sub-item. If obj is passed in, values merge into it; otherwise an instance is
	/// created when the first field arrives. A field seen twice ends with the later value for
	/// scalars and strings, while nested messages merge into the existing instance.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.BoosterShopItemProto Read(global::Assets.Code.Model.Proto.Content.BoosterShopItemProto obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// The while has no braces; the whole switch below is its body, and each break only leaves
		// the switch, returning to the next header.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			default:
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					// NoteObject registers the new instance with the reader as soon as it exists,
					// before any of its fields are read. Every case repeats this create-and-note
					// step, so the object exists whichever field comes first.
					ProtoReader.NoteObject(obj, reader);
				}
				// Any field number outside 1 to 16 is stored on the object by AppendExtensionData,
				// which is what Write later appends back.
				reader.AppendExtensionData(obj);
				break;
			case 1:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.bestOffer = reader.ReadBoolean();
				// Setting the Specified flag together with the value is what makes Write emit the
				// field again; a false read from the wire still counts as specified and is written
				// back as false.
				obj.bestOfferSpecified = true;
				break;
			case 2:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.boosterType = reader.ReadString();
				obj.boosterTypeSpecified = true;
				break;
			case 3:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				// The current defaultPrice is handed to the nested Read, so a repeated field 3
				// merges into the same PriceModelProto instead of starting over.
				global::Assets.Code.Model.Proto.Content.PriceModelProto subval_defaultPrice = obj.defaultPrice;
				SubItemToken token_defaultPrice = ProtoReader.StartSubItem(reader);
				global::Assets.Code.Model.Proto.Content.PriceModelProto value_defaultPrice = Read(subval_defaultPrice, reader);
				ProtoReader.EndSubItem(token_defaultPrice, reader);
				global::Assets.Code.Model.Proto.Content.PriceModelProto value__defaultPrice = (global::Assets.Code.Model.Proto.Content.PriceModelProto)value_defaultPrice;
				// The existing reference stays if the nested Read returns null; a non-null result,
				// whether new or merged, replaces it.
				if(value__defaultPrice != null)
					obj.defaultPrice = value__defaultPrice;
				break;
			}
			case 4:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.forceInvisibility = reader.ReadBoolean();
				obj.forceInvisibilitySpecified = true;
				break;
			case 5:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.frameColor = reader.ReadString();
				obj.frameColorSpecified = true;
				break;
			case 6:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadString();
				obj.idSpecified = true;
				break;
			case 7:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.isVisibilityTimeLimited = reader.ReadBoolean();
				obj.isVisibilityTimeLimitedSpecified = true;
				break;
			case 8:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto subval_largeIconAssetBundleEntry = obj.largeIconAssetBundleEntry;
				SubItemToken token_largeIconAssetBundleEntry = ProtoReader.StartSubItem(reader);
				// Merges into the existing large icon entry when one is already set, with the same
				// keep-on-null rule as defaultPrice.
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto value_largeIconAssetBundleEntry = Read(subval_largeIconAssetBundleEntry, reader);
				ProtoReader.EndSubItem(token_largeIconAssetBundleEntry, reader);
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto value__largeIconAssetBundleEntry = (global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto)value_largeIconAssetBundleEntry;
				if(value__largeIconAssetBundleEntry != null)
					obj.largeIconAssetBundleEntry = value__largeIconAssetBundleEntry;
				break;
			}
			case 9:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.mostPopular = reader.ReadBoolean();
				obj.mostPopularSpecified = true;
				break;
			case 10:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.reward = reader.ReadString();
				obj.rewardSpecified = true;
				break;
			case 11:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}

				// Items are appended to the list already on the object, so reading into an
				// existing instance adds to its items rather than replacing them.
				List<global::Assets.Code.Model.Proto.Content.ShopItemForFisheryProto> list_shopItemsForFishery = obj.shopItemsForFishery;
				if(list_shopItemsForFishery == null)
				    list_shopItemsForFishery = new List<global::Assets.Code.Model.Proto.Content.ShopItemForFisheryProto>();
				// num is 11 here. TryReadFieldHeader(num) consumes the next header only if it is
				// also field 11, so a run of consecutive elements is read in this one loop, and
				// any other header is left for the outer while to read.
				int num = reader.FieldNumber;
				do
				{
					 global::Assets.Code.Model.Proto.Content.ShopItemForFisheryProto subitem_shopItemsForFishery = null;
					 SubItemToken token_shopItemsForFishery = ProtoReader.StartSubItem(reader);
					 // Each element starts from null, so the element Read builds a fresh
					 // ShopItemForFisheryProto rather than merging into an earlier one.
					 subitem_shopItemsForFishery = Read((global::Assets.Code.Model.Proto.Content.ShopItemForFisheryProto)null, reader);
					ProtoReader.EndSubItem(token_shopItemsForFishery, reader);
					list_shopItemsForFishery.Add(subitem_shopItemsForFishery);
				} while (reader.TryReadFieldHeader(num));
				break;
			}
			case 12:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto subval_smallIconAssetBundleEntry = obj.smallIconAssetBundleEntry;
				SubItemToken token_smallIconAssetBundleEntry = ProtoReader.StartSubItem(reader);
				// Same merge into the existing small icon entry as field 8 does for the large one.
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto value_smallIconAssetBundleEntry = Read(subval_smallIconAssetBundleEntry, reader);
				ProtoReader.EndSubItem(token_smallIconAssetBundleEntry, reader);
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto value__smallIconAssetBundleEntry = (global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto)value_smallIconAssetBundleEntry;
				if(value__smallIconAssetBundleEntry != null)
					obj.smallIconAssetBundleEntry = value__smallIconAssetBundleEntry;
				break;
			}
			case 13:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.textColor = reader.ReadString();
				obj.textColorSpecified = true;
				break;
			case 14:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.translationId = reader.ReadString();
				obj.translationIdSpecified = true;
				break;
			case 15:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				global::Assets.Code.Model.Proto.Content.DateRangeProto subval_visibilityTimeLimit = obj.visibilityTimeLimit;
				SubItemToken token_visibilityTimeLimit = ProtoReader.StartSubItem(reader);
				// Field 15 follows the same merge-and-keep-on-null pattern, with DateRangeProto as
				// the nested type.
				global::Assets.Code.Model.Proto.Content.DateRangeProto value_visibilityTimeLimit = Read(subval_visibilityTimeLimit, reader);
				ProtoReader.EndSubItem(token_visibilityTimeLimit, reader);
				global::Assets.Code.Model.Proto.Content.DateRangeProto value__visibilityTimeLimit = (global::Assets.Code.Model.Proto.Content.DateRangeProto)value_visibilityTimeLimit;
				if(value__visibilityTimeLimit != null)
					obj.visibilityTimeLimit = value__visibilityTimeLimit;
				break;
			}
			case 16:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
					ProtoReader.NoteObject(obj, reader);
				}
				global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto subval_visibilityLevelLimit = obj.visibilityLevelLimit;
				SubItemToken token_visibilityLevelLimit = ProtoReader.StartSubItem(reader);
				// Field 16 merges into the existing PlayerLevelRangeProto the same way.
				global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value_visibilityLevelLimit = Read(subval_visibilityLevelLimit, reader);
				ProtoReader.EndSubItem(token_visibilityLevelLimit, reader);
				global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value__visibilityLevelLimit = (global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto)value_visibilityLevelLimit;
				if(value__visibilityLevelLimit != null)
					obj.visibilityLevelLimit = value__visibilityLevelLimit;
				break;
			}
		}
		// With empty input the first header is already zero, obj is still null here, and a default
		// instance is created and noted, so the method never returns null.
		if(obj == null)
		{
			obj = new global::Assets.Code.Model.Proto.Content.BoosterShopItemProto();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
	/// <summary>
	/// Serializes a buff's fields 1 to 12 with the same flag and null rules as the booster shop
	/// item, adding two float fields and an enum field.
	/// </summary>
	private static void Write(global::Assets.Code.Model.Proto.Content.BuffProto obj, ProtoBuf.ProtoWriter writer)
	{
		global::Assets.Code.Model.Proto.Content.BuffProto objTyped = (global::Assets.Code.Model.Proto.Content.BuffProto)obj;
		if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.BuffProto))
			ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.BuffProto), obj.GetType());
		// availableInDuel
		if(objTyped.availableInDuelSpecified)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(objTyped.availableInDuel, writer);
		}
		// hcPricing
		if(objTyped.hcPricingSpecified)
		{
			// hcPricing is written as a 4-byte little-endian IEEE float under wire type Fixed32
			// (tag byte 21 for field 2), not as a varint.
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(objTyped.hcPricing, writer);
		}
		// hintTranslationId
		if(objTyped.hintTranslationIdSpecified && (object)objTyped.hintTranslationId != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.hintTranslationId, writer);
		}
		// id
		if(objTyped.idSpecified && (object)objTyped.id != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.id, writer);
		}
		// largeIconAssetBundleEntry
		if(objTyped.largeIconAssetBundleEntry != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);			SubItemToken token_largeIconAssetBundleEntry = ProtoWriter.StartSubItem(objTyped.largeIconAssetBundleEntry, writer);
			Write(objTyped.largeIconAssetBundleEntry, writer);
			ProtoWriter.EndSubItem(token_largeIconAssetBundleEntry, writer);
		}
		// lockId
		if(objTyped.lockIdSpecified && (object)objTyped.lockId != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.lockId, writer);
		}
		// modifier
		if(objTyped.modifierSpecified)
		{
			// modifier uses the same Fixed32 float encoding, with tag byte 61 for field 7.
			ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, writer);
			ProtoWriter.WriteSingle(objTyped.modifier, writer);
		}
		// modifierTranslationId
		if(objTyped.modifierTranslationIdSpecified && (object)objTyped.modifierTranslationId != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.modifierTranslationId, writer);
		}
		// smallIconAssetBundleEntry
		if(objTyped.smallIconAssetBundleEntry != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, writer);			SubItemToken token_smallIconAssetBundleEntry = ProtoWriter.StartSubItem(objTyped.smallIconAssetBundleEntry, writer);
			Write(objTyped.smallIconAssetBundleEntry, writer);
			ProtoWriter.EndSubItem(token_smallIconAssetBundleEntry, writer);
		}
		// translationId
		if(objTyped.translationIdSpecified && (object)objTyped.translationId != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
			ProtoWriter.WriteString(objTyped.translationId, writer);
		}
		// type
		if(objTyped.typeSpecified)
		{
			// The header is written before the switch, so a type value outside the eight listed
			// members reaches ThrowEnumException after the field-11 header is already in the
			// output.
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			switch(objTyped.type)
			{
				default:
					ProtoWriter.ThrowEnumException(writer, objTyped.type);
					break;
				case BuffTypeEnumProto.LURE_LEVEL: 
					// Each member is written as its own underlying integer via WriteInt32, so the
					// wire number is whatever the enum declares for that member.
					ProtoWriter.WriteInt32((int)BuffTypeEnumProto.LURE_LEVEL, writer);
					break;
				case BuffTypeEnumProto.SC: 
					ProtoWriter.WriteInt32((int)BuffTypeEnumProto.SC, writer);
					break;
				case BuffTypeEnumProto.FISH_PROBABILITY: 
					ProtoWriter.WriteInt32((int)BuffTypeEnumProto.FISH_PROBABILITY, writer);
					break;
				case BuffTypeEnumProto.EQUIPMENT: 
					ProtoWriter.WriteInt32((int)BuffTypeEnumProto.EQUIPMENT, writer);
					break;
				case BuffTypeEnumProto.DAMAGE: 
					ProtoWriter.WriteInt32((int)BuffTypeEnumProto.DAMAGE, writer);
					break;
				case BuffTypeEnumProto.SONAR: 
					ProtoWriter.WriteInt32((int)BuffTypeEnumProto.SONAR, writer);
					break;
				case BuffTypeEnumProto.INSTANT_FISHING: 
					ProtoWriter.WriteInt32((int)BuffTypeEnumProto.INSTANT_FISHING, writer);
					break;
				case BuffTypeEnumProto.GOOD_LUCK: 
					ProtoWriter.WriteInt32((int)BuffTypeEnumProto.GOOD_LUCK, writer);
					break;
			}
		}
		// order
		if(objTyped.orderSpecified)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			// order is a signed 32-bit varint; under standard varint encoding a negative value
			// takes ten bytes on the wire.
			ProtoWriter.WriteInt32(objTyped.order, writer);
		}
		// Re-emits fields captured as extension data by Read, after all known fields.
		ProtoWriter.AppendExtensionData(objTyped, writer);
	}
	/// <summary>
	/// Mirror of the BuffProto Write, with the same lazy creation, extension capture and non-null
	/// result as the booster shop item reader.
	/// </summary>
	private static global::Assets.Code.Model.Proto.Content.BuffProto Read(global::Assets.Code.Model.Proto.Content.BuffProto obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		switch (fieldNumber)
		{
			default:
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				// Unknown field numbers, anything outside 1 to 12 here, are kept on the object as
				// extension data.
				reader.AppendExtensionData(obj);
				break;
			case 1:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.availableInDuel = reader.ReadBoolean();
				obj.availableInDuelSpecified = true;
				break;
			case 2:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				// ReadSingle decodes the 4-byte float that WriteSingle produced for field 2.
				obj.hcPricing = reader.ReadSingle();
				obj.hcPricingSpecified = true;
				break;
			case 3:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.hintTranslationId = reader.ReadString();
				obj.hintTranslationIdSpecified = true;
				break;
			case 4:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.id = reader.ReadString();
				obj.idSpecified = true;
				break;
			case 5:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto subval_largeIconAssetBundleEntry = obj.largeIconAssetBundleEntry;
				SubItemToken token_largeIconAssetBundleEntry = ProtoReader.StartSubItem(reader);
				// Merges into the existing large icon entry if one is set; a null result keeps the
				// old reference.
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto value_largeIconAssetBundleEntry = Read(subval_largeIconAssetBundleEntry, reader);
				ProtoReader.EndSubItem(token_largeIconAssetBundleEntry, reader);
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto value__largeIconAssetBundleEntry = (global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto)value_largeIconAssetBundleEntry;
				if(value__largeIconAssetBundleEntry != null)
					obj.largeIconAssetBundleEntry = value__largeIconAssetBundleEntry;
				break;
			}
			case 6:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.lockId = reader.ReadString();
				obj.lockIdSpecified = true;
				break;
			case 7:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.modifier = reader.ReadSingle();
				obj.modifierSpecified = true;
				break;
			case 8:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.modifierTranslationId = reader.ReadString();
				obj.modifierTranslationIdSpecified = true;
				break;
			case 9:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto subval_smallIconAssetBundleEntry = obj.smallIconAssetBundleEntry;
				SubItemToken token_smallIconAssetBundleEntry = ProtoReader.StartSubItem(reader);
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto value_smallIconAssetBundleEntry = Read(subval_smallIconAssetBundleEntry, reader);
				ProtoReader.EndSubItem(token_smallIconAssetBundleEntry, reader);
				global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto value__smallIconAssetBundleEntry = (global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto)value_smallIconAssetBundleEntry;
				if(value__smallIconAssetBundleEntry != null)
					obj.smallIconAssetBundleEntry = value__smallIconAssetBundleEntry;
				break;
			}
			case 10:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				obj.translationId = reader.ReadString();
				obj.translationIdSpecified = true;
				break;
			case 11:
			{
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				int value;
				value = reader.ReadInt32();
				// Wire integers 0 to 7 map to the eight members in the order listed, and any other
				// number goes to ThrowEnumException. For example, a wire value of 5 sets SONAR.
				switch(value)
				{
					default:
						reader.ThrowEnumException(typeof(BuffTypeEnumProto), value);
						break;
					case 0:
						obj.type = BuffTypeEnumProto.LURE_LEVEL;
						break;
					case 1:
						obj.type = BuffTypeEnumProto.SC;
						break;
					case 2:
						obj.type = BuffTypeEnumProto.FISH_PROBABILITY;
						break;
					case 3:
						obj.type = BuffTypeEnumProto.EQUIPMENT;
						break;
					case 4:
						obj.type = BuffTypeEnumProto.DAMAGE;
						break;
					case 5:
						obj.type = BuffTypeEnumProto.SONAR;
						break;
					case 6:
						obj.type = BuffTypeEnumProto.INSTANT_FISHING;
						break;
					case 7:
						obj.type = BuffTypeEnumProto.GOOD_LUCK;
						break;
				}
				// typeSpecified is set after the mapping so that Write emits field 11 again for
				// this object.
				obj.typeSpecified = true;
				break;
			}
			case 12:			
				if(obj == null)
				{
					obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
					ProtoReader.NoteObject(obj, reader);
				}
				// Read back as a signed 32-bit varint, matching the WriteInt32 on the write side.
				obj.order = reader.ReadInt32();
				obj.orderSpecified = true;
				break;
		}
		// Empty input leaves obj null, so a default BuffProto is created and noted here; the
		// method never returns null.
		if(obj == null)
		{
			obj = new global::Assets.Code.Model.Proto.Content.BuffProto();
			ProtoReader.NoteObject(obj, reader);
		}
		return obj;
	}
}
