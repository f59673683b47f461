/*
 * Reads and writes several content message types in protobuf-net's wire format, one static
 * Read/Write overload per type. Every Read loops over field headers and switches on the field
 * number. It creates the target object only when it first needs one and registers it with the
 * reader through NoteObject. Unknown fields are stored as extension data. Every Write first
 * rejects any runtime subtype. It then writes each scalar field only when its Specified flag is
 * set (and, for strings, when the value is non-null), writes lists and nested messages whenever
 * they are non-null, and re-emits stored extension data last. Nested and repeated messages go
 * through the matching overload inside StartSubItem/EndSubItem, and enums map to fixed integers in
 * both directions, throwing on anything else.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Fills obj, or a new instance if obj is null, from the current message: field 1 is id, 2 the
	/// repeated properties list, 3 rodId, 4 drawable and 5 offerTranslationId. Passing an existing
	/// instance merges the incoming fields into it.
	/// </summary>
	private static PredefinedRodProto Read(PredefinedRodProto obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop; a
		// header with field number 7, for example, falls through to the extension-data branch.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (obj == null)
								{
									PredefinedRodProto predefinedRodProto = new PredefinedRodProto();
									// The new instance is handed to the reader before any field is
									// read into it, so the reader can track it while this message
									// is being decoded.
									ProtoReader.NoteObject(predefinedRodProto, reader);
									obj = predefinedRodProto;
								}
								// Unrecognised fields are kept on obj rather than dropped, so the
								// matching Write can re-emit them through AppendExtensionData.
								reader.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									PredefinedRodProto predefinedRodProto2 = new PredefinedRodProto();
									ProtoReader.NoteObject(predefinedRodProto2, reader);
									obj = predefinedRodProto2;
								}
								string text = reader.ReadString();
								// A null string leaves the previous offerTranslationId in place,
								// but the field is still marked as specified because it appeared
								// on the wire.
								if (text != null)
								{
									obj.offerTranslationId = text;
								}
								obj.offerTranslationIdSpecified = true;
							}
						}
						else
						{
							if (obj == null)
							{
								PredefinedRodProto predefinedRodProto3 = new PredefinedRodProto();
								ProtoReader.NoteObject(predefinedRodProto3, reader);
								obj = predefinedRodProto3;
							}
							// Field 4 is decoded as a boolean varint; the Specified flag records
							// that it was present even when the value read is false.
							bool flag = reader.ReadBoolean();
							obj.drawable = flag;
							obj.drawableSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							PredefinedRodProto predefinedRodProto4 = new PredefinedRodProto();
							ProtoReader.NoteObject(predefinedRodProto4, reader);
							obj = predefinedRodProto4;
						}
						string text2 = reader.ReadString();
						if (text2 != null)
						{
							obj.rodId = text2;
						}
						obj.rodIdSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						PredefinedRodProto predefinedRodProto5 = new PredefinedRodProto();
						ProtoReader.NoteObject(predefinedRodProto5, reader);
						obj = predefinedRodProto5;
					}
					List<ForcedPropertyProto> list = obj.properties;
					if (list == null)
					{
						list = new List<ForcedPropertyProto>();
					}
					// The field number is captured so the do-while keeps consuming back-to-back
					// repeats of field 2. Three consecutive field-2 entries, for example, produce
					// three elements before control returns to the outer loop.
					int field = reader.FieldNumber;
					do
					{
						List<ForcedPropertyProto> list2 = list;
						// Each list element is a length-delimited sub-message, so the token limits
						// the nested Read to that element's bytes, and EndSubItem must be called
						// with the same token afterwards.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Passing default asks the ForcedPropertyProto overload to build a fresh
						// element rather than fill an existing one.
						ForcedPropertyProto forcedPropertyProto = Read(default(ForcedPropertyProto), reader);
						ProtoReader.EndSubItem(token, reader);
						list2.Add(forcedPropertyProto);
					}
					while (reader.TryReadFieldHeader(field));
				}
			}
			else
			{
				if (obj == null)
				{
					PredefinedRodProto predefinedRodProto6 = new PredefinedRodProto();
					ProtoReader.NoteObject(predefinedRodProto6, reader);
					obj = predefinedRodProto6;
				}
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					obj.id = text3;
				}
				obj.idSpecified = true;
			}
		}
		// If the stream held no fields at all, an empty instance is still created and returned, so
		// the method never returns null.
		if (obj == null)
		{
			PredefinedRodProto predefinedRodProto7 = new PredefinedRodProto();
			ProtoReader.NoteObject(predefinedRodProto7, reader);
			obj = predefinedRodProto7;
		}
		return obj;
	}

	/// <summary>
	/// Writes field 1 (id) and field 2 (increasingPricesId) as strings and field 3 (probability) as
	/// a 32-bit float, each only when its Specified flag is set.
	/// </summary>
	private static void Write(PremiumBoosterShopItemProto obj, ProtoWriter writer)
	{
		PremiumBoosterShopItemProto premiumBoosterShopItemProto = obj;
		ProtoWriter protoWriter = writer;
		// Only the exact type is accepted, because this writer knows the fields of this type
		// alone; a derived instance throws instead of losing its extra data.
		if (premiumBoosterShopItemProto.GetType() != typeof(PremiumBoosterShopItemProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PremiumBoosterShopItemProto), premiumBoosterShopItemProto.GetType());
		}
		if (obj.idSpecified)
		{
			string text = obj.id;
			// A field flagged as specified but holding null is skipped, so no header is written
			// without a value.
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(text, protoWriter);
			}
		}
		if (obj.increasingPricesIdSpecified)
		{
			string text2 = obj.increasingPricesId;
			if (text2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				ProtoWriter.WriteString(text2, protoWriter);
			}
		}
		if (obj.probabilitySpecified)
		{
			float value = obj.probability;
			// Fixed32 matches the four-byte encoding WriteSingle produces; the Read overload
			// decodes field 3 with ReadSingle to match.
			ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, protoWriter);
			ProtoWriter.WriteSingle(value, protoWriter);
		}
		// Extension data captured during a Read is written after the known fields, so unknown
		// fields survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(premiumBoosterShopItemProto, protoWriter);
	}

	/// <summary>
	/// Decodes fields 1 to 3 into obj, creating the instance on first need; the Specified flags
	/// record which fields were present on the wire.
	/// </summary>
	private static PremiumBoosterShopItemProto Read(PremiumBoosterShopItemProto obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							PremiumBoosterShopItemProto premiumBoosterShopItemProto = new PremiumBoosterShopItemProto();
							ProtoReader.NoteObject(premiumBoosterShopItemProto, reader);
							obj = premiumBoosterShopItemProto;
						}
						reader.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							PremiumBoosterShopItemProto premiumBoosterShopItemProto2 = new PremiumBoosterShopItemProto();
							ProtoReader.NoteObject(premiumBoosterShopItemProto2, reader);
							obj = premiumBoosterShopItemProto2;
						}
						// The float is taken as read, and the Specified flag is set so a later
						// Write re-emits it even when the value is 0.
						float num2 = reader.ReadSingle();
						obj.probability = num2;
						obj.probabilitySpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						PremiumBoosterShopItemProto premiumBoosterShopItemProto3 = new PremiumBoosterShopItemProto();
						ProtoReader.NoteObject(premiumBoosterShopItemProto3, reader);
						obj = premiumBoosterShopItemProto3;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.increasingPricesId = text;
					}
					obj.increasingPricesIdSpecified = true;
				}
			}
			else
			{
				if (obj == null)
				{
					PremiumBoosterShopItemProto premiumBoosterShopItemProto4 = new PremiumBoosterShopItemProto();
					ProtoReader.NoteObject(premiumBoosterShopItemProto4, reader);
					obj = premiumBoosterShopItemProto4;
				}
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					obj.id = text2;
				}
				obj.idSpecified = true;
			}
		}
		if (obj == null)
		{
			PremiumBoosterShopItemProto premiumBoosterShopItemProto5 = new PremiumBoosterShopItemProto();
			ProtoReader.NoteObject(premiumBoosterShopItemProto5, reader);
			obj = premiumBoosterShopItemProto5;
		}
		return obj;
	}

	/// <summary>
	/// Writes clanEventRankingMap as repeated field 1 and id as field 2. A null or empty list
	/// writes nothing for field 1.
	/// </summary>
	private static void Write(PrestigePointsLeagueProto obj, ProtoWriter writer)
	{
		PrestigePointsLeagueProto prestigePointsLeagueProto = obj;
		ProtoWriter protoWriter = writer;
		if (prestigePointsLeagueProto.GetType() != typeof(PrestigePointsLeagueProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PrestigePointsLeagueProto), prestigePointsLeagueProto.GetType());
		}
		List<ClanEventRankingPlaceProto> list = obj.clanEventRankingMap;
		if (list != null)
		{
			foreach (ClanEventRankingPlaceProto clanEventRankingPlaceProto in list)
			{
				// Each list element gets its own header; WireType.String here means
				// length-delimited, the encoding protobuf uses for embedded messages.
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				// StartSubItem and EndSubItem bracket the nested Write so the writer can fill in
				// the element's length prefix once its bytes are known.
				SubItemToken token = ProtoWriter.StartSubItem(clanEventRankingPlaceProto, protoWriter);
				Write(clanEventRankingPlaceProto, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		if (obj.idSpecified)
		{
			string text = obj.id;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				ProtoWriter.WriteString(text, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(prestigePointsLeagueProto, protoWriter);
	}

	/// <summary>
	/// Reads repeated field 1 into clanEventRankingMap and field 2 into id; anything else goes to
	/// extension data.
	/// </summary>
	private static PrestigePointsLeagueProto Read(PrestigePointsLeagueProto obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						PrestigePointsLeagueProto prestigePointsLeagueProto = new PrestigePointsLeagueProto();
						ProtoReader.NoteObject(prestigePointsLeagueProto, reader);
						obj = prestigePointsLeagueProto;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						PrestigePointsLeagueProto prestigePointsLeagueProto2 = new PrestigePointsLeagueProto();
						ProtoReader.NoteObject(prestigePointsLeagueProto2, reader);
						obj = prestigePointsLeagueProto2;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.id = text;
					}
					obj.idSpecified = true;
				}
			}
			else
			{
				if (obj == null)
				{
					PrestigePointsLeagueProto prestigePointsLeagueProto3 = new PrestigePointsLeagueProto();
					ProtoReader.NoteObject(prestigePointsLeagueProto3, reader);
					obj = prestigePointsLeagueProto3;
				}
				List<ClanEventRankingPlaceProto> list = obj.clanEventRankingMap;
				if (list == null)
				{
					list = new List<ClanEventRankingPlaceProto>();
				}
				// Consecutive field-1 entries are consumed in this inner loop; entries of field 1
				// that appear later, after other fields, re-enter this branch and add to the same
				// list.
				int field = reader.FieldNumber;
				do
				{
					List<ClanEventRankingPlaceProto> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					ClanEventRankingPlaceProto clanEventRankingPlaceProto = Read(default(ClanEventRankingPlaceProto), reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(clanEventRankingPlaceProto);
				}
				while (reader.TryReadFieldHeader(field));
			}
		}
		if (obj == null)
		{
			PrestigePointsLeagueProto prestigePointsLeagueProto4 = new PrestigePointsLeagueProto();
			ProtoReader.NoteObject(prestigePointsLeagueProto4, reader);
			obj = prestigePointsLeagueProto4;
		}
		return obj;
	}

	/// <summary>
	/// Writes each SinglePriceModelProto in prices as a length-delimited repeat of field 1,
	/// followed by any stored extension data.
	/// </summary>
	private static void Write(PriceModelProto obj, ProtoWriter writer)
	{
		PriceModelProto priceModelProto = obj;
		ProtoWriter protoWriter = writer;
		if (priceModelProto.GetType() != typeof(PriceModelProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PriceModelProto), priceModelProto.GetType());
		}
		List<SinglePriceModelProto> list = obj.prices;
		if (list != null)
		{
			foreach (SinglePriceModelProto singlePriceModelProto in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				SubItemToken token = ProtoWriter.StartSubItem(singlePriceModelProto, protoWriter);
				Write(singlePriceModelProto, protoWriter);
				ProtoWriter.EndSubItem(token, protoWriter);
			}
		}
		ProtoWriter.AppendExtensionData(priceModelProto, protoWriter);
	}

	/// <summary>
	/// Reads repeated field 1 into prices, one sub-message per occurrence, and treats every other
	/// field number as extension data.
	/// </summary>
	private static PriceModelProto Read(PriceModelProto obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					PriceModelProto priceModelProto = new PriceModelProto();
					ProtoReader.NoteObject(priceModelProto, reader);
					obj = priceModelProto;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					PriceModelProto priceModelProto2 = new PriceModelProto();
					ProtoReader.NoteObject(priceModelProto2, reader);
					obj = priceModelProto2;
				}
				List<SinglePriceModelProto> list = obj.prices;
				if (list == null)
				{
					list = new List<SinglePriceModelProto>();
				}
				int field = reader.FieldNumber;
				do
				{
					List<SinglePriceModelProto> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each price element is decoded by the SinglePriceModelProto overload within
					// the bounds set by the sub-item token.
					SinglePriceModelProto singlePriceModelProto = Read(default(SinglePriceModelProto), reader);
					ProtoReader.EndSubItem(token, reader);
					list2.Add(singlePriceModelProto);
				}
				while (reader.TryReadFieldHeader(field));
			}
		}
		if (obj == null)
		{
			PriceModelProto priceModelProto3 = new PriceModelProto();
			ProtoReader.NoteObject(priceModelProto3, reader);
			obj = priceModelProto3;
		}
		return obj;
	}

	/// <summary>
	/// Writes id as field 1 and the nested inGamePrice message as field 2. The nested message is
	/// written whenever it is non-null, since it has no Specified flag.
	/// </summary>
	private static void Write(PropertyRedrawPriceProto obj, ProtoWriter writer)
	{
		PropertyRedrawPriceProto propertyRedrawPriceProto = obj;
		ProtoWriter protoWriter = writer;
		if (propertyRedrawPriceProto.GetType() != typeof(PropertyRedrawPriceProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PropertyRedrawPriceProto), propertyRedrawPriceProto.GetType());
		}
		if (obj.idSpecified)
		{
			string text = obj.id;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(text, protoWriter);
			}
		}
		PriceModelProto priceModelProto = obj.inGamePrice;
		if (priceModelProto != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
			SubItemToken token = ProtoWriter.StartSubItem(priceModelProto, protoWriter);
			// This calls the PriceModelProto overload, which writes that message's repeated prices
			// inside this sub-item.
			Write(priceModelProto, protoWriter);
			ProtoWriter.EndSubItem(token, protoWriter);
		}
		ProtoWriter.AppendExtensionData(propertyRedrawPriceProto, protoWriter);
	}

	/// <summary>
	/// Reads id (field 1) and the nested inGamePrice (field 2), keeping unknown fields as extension
	/// data.
	/// </summary>
	private static PropertyRedrawPriceProto Read(PropertyRedrawPriceProto obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						PropertyRedrawPriceProto propertyRedrawPriceProto = new PropertyRedrawPriceProto();
						ProtoReader.NoteObject(propertyRedrawPriceProto, reader);
						obj = propertyRedrawPriceProto;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						PropertyRedrawPriceProto propertyRedrawPriceProto2 = new PropertyRedrawPriceProto();
						ProtoReader.NoteObject(propertyRedrawPriceProto2, reader);
						obj = propertyRedrawPriceProto2;
					}
					// The current inGamePrice is passed in, so a repeated field 2 merges into the
					// same PriceModelProto instead of replacing it, as protobuf merge rules
					// require.
					PriceModelProto priceModelProto = obj.inGamePrice;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PriceModelProto priceModelProto2 = Read(priceModelProto, reader);
					ProtoReader.EndSubItem(token, reader);
					PriceModelProto priceModelProto3 = priceModelProto2;
					if (priceModelProto3 != null)
					{
						obj.inGamePrice = priceModelProto3;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					PropertyRedrawPriceProto propertyRedrawPriceProto3 = new PropertyRedrawPriceProto();
					ProtoReader.NoteObject(propertyRedrawPriceProto3, reader);
					obj = propertyRedrawPriceProto3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.id = text;
				}
				obj.idSpecified = true;
			}
		}
		if (obj == null)
		{
			PropertyRedrawPriceProto propertyRedrawPriceProto4 = new PropertyRedrawPriceProto();
			ProtoReader.NoteObject(propertyRedrawPriceProto4, reader);
			obj = propertyRedrawPriceProto4;
		}
		return obj;
	}

	/// <summary>
	/// Writes the enum as field 1 with the fixed mapping PEARL_PACK 0, GOLD_PACK 1, OFFER_PACK 2
	/// and SHOP_BUNDLE 3; GOLD_PACK, for example, goes out as varint 1.
	/// </summary>
	private static void Write(PurchasePackTypeEnumProto value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == PurchasePackTypeEnumProto.PEARL_PACK)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == PurchasePackTypeEnumProto.GOLD_PACK)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == PurchasePackTypeEnumProto.OFFER_PACK)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (value == PurchasePackTypeEnumProto.SHOP_BUNDLE)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else
		{
			// Any value outside the four mapped members throws rather than writing an integer the
			// reader would reject.
			ProtoWriter.ThrowEnumException(writer, value);
		}
	}

	/// <summary>
	/// Reads only the varint and maps it back with the same table: 2 becomes OFFER_PACK. It reads
	/// no field header, so the caller must already have consumed one.
	/// </summary>
	private static PurchasePackTypeEnumProto Read(PurchasePackTypeEnumProto value, ProtoReader reader)
	{
		PurchasePackTypeEnumProto result = default(PurchasePackTypeEnumProto);
		int num = reader.ReadInt32();
		if (num == 0)
		{
			result = PurchasePackTypeEnumProto.PEARL_PACK;
		}
		else if (num == 1)
		{
			result = PurchasePackTypeEnumProto.GOLD_PACK;
		}
		else if (num == 2)
		{
			result = PurchasePackTypeEnumProto.OFFER_PACK;
		}
		else if (num == 3)
		{
			result = PurchasePackTypeEnumProto.SHOP_BUNDLE;
		}
		else
		{
			// For unmapped numbers such as 4, the reader raises its enum exception with the enum
			// type and the raw number.
			reader.ThrowEnumException(typeof(PurchasePackTypeEnumProto), num);
		}
		return result;
	}

	/// <summary>
	/// Writes four int32 settings as varint fields 1 to 4, each only when its Specified flag is
	/// set.
	/// </summary>
	private static void Write(QualityAdaptProto obj, ProtoWriter writer)
	{
		QualityAdaptProto qualityAdaptProto = obj;
		ProtoWriter protoWriter = writer;
		if (qualityAdaptProto.GetType() != typeof(QualityAdaptProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(QualityAdaptProto), qualityAdaptProto.GetType());
		}
		if (obj.UpperTargetFPSMaxOffsetSpecified)
		{
			int value = obj.UpperTargetFPSMaxOffset;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
			// Under standard varint encoding, a negative offset written as int32 takes ten bytes
			// on the wire, while small positive values take one or two.
			ProtoWriter.WriteInt32(value, protoWriter);
		}
		if (obj.lowerFPSThresholdSpecified)
		{
			int value2 = obj.lowerFPSThreshold;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(value2, protoWriter);
		}
		if (obj.numberOfSamplesToAdoptSpecified)
		{
			int value3 = obj.numberOfSamplesToAdopt;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(value3, protoWriter);
		}
		if (obj.requiredStabilityLevelSpecified)
		{
			int value4 = obj.requiredStabilityLevel;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(value4, protoWriter);
		}
		ProtoWriter.AppendExtensionData(qualityAdaptProto, protoWriter);
	}

	/// <summary>
	/// Decodes fields 1 to 4 as int32 values into the matching QualityAdaptProto members and sets
	/// each Specified flag; other fields become extension data.
	/// </summary>
	private static QualityAdaptProto Read(QualityAdaptProto obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (obj == null)
							{
								QualityAdaptProto qualityAdaptProto = new QualityAdaptProto();
								ProtoReader.NoteObject(qualityAdaptProto, reader);
								obj = qualityAdaptProto;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								QualityAdaptProto qualityAdaptProto2 = new QualityAdaptProto();
								ProtoReader.NoteObject(qualityAdaptProto2, reader);
								obj = qualityAdaptProto2;
							}
							int num2 = reader.ReadInt32();
							obj.requiredStabilityLevel = num2;
							obj.requiredStabilityLevelSpecified = true;
						}
					}
					else
					{
						if (obj == null)
						{
							QualityAdaptProto qualityAdaptProto3 = new QualityAdaptProto();
							ProtoReader.NoteObject(qualityAdaptProto3, reader);
							obj = qualityAdaptProto3;
						}
						int num3 = reader.ReadInt32();
						obj.numberOfSamplesToAdopt = num3;
						obj.numberOfSamplesToAdoptSpecified = true;
					}
				}
				else
				{
					if (obj == null)
					{
						QualityAdaptProto qualityAdaptProto4 = new QualityAdaptProto();
						ProtoReader.NoteObject(qualityAdaptProto4, reader);
						obj = qualityAdaptProto4;
					}
					int num4 = reader.ReadInt32();
					obj.lowerFPSThreshold = num4;
					obj.lowerFPSThresholdSpecified = true;
				}
			}
			else
			{
				if (obj == null)
				{
					QualityAdaptProto qualityAdaptProto5 = new QualityAdaptProto();
					ProtoReader.NoteObject(qualityAdaptProto5, reader);
					obj = qualityAdaptProto5;
				}
				int num5 = reader.ReadInt32();
				obj.UpperTargetFPSMaxOffset = num5;
				obj.UpperTargetFPSMaxOffsetSpecified = true;
			}
		}
		if (obj == null)
		{
			QualityAdaptProto qualityAdaptProto6 = new QualityAdaptProto();
			ProtoReader.NoteObject(qualityAdaptProto6, reader);
			obj = qualityAdaptProto6;
		}
		return obj;
	}

	/// <summary>
	/// Writes field 1 with the mapping FASTEST 0, FAST 1, SIMPLE 2, GOOD 3, BEAUTIFUL 4 and
	/// FANTASTIC 5; any other value throws.
	/// </summary>
	private static void Write(QualityLevelEnumProto value, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (value == QualityLevelEnumProto.FASTEST)
		{
			ProtoWriter.WriteInt32(0, writer);
		}
		else if (value == QualityLevelEnumProto.FAST)
		{
			ProtoWriter.WriteInt32(1, writer);
		}
		else if (value == QualityLevelEnumProto.SIMPLE)
		{
			ProtoWriter.WriteInt32(2, writer);
		}
		else if (value == QualityLevelEnumProto.GOOD)
		{
			ProtoWriter.WriteInt32(3, writer);
		}
		else if (value == QualityLevelEnumProto.BEAUTIFUL)
		{
			ProtoWriter.WriteInt32(4, writer);
		}
		else if (value == QualityLevelEnumProto.FANTASTIC)
		{
			ProtoWriter.WriteInt32(5, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, value);
		}
	}

	/// <summary>
	/// Inverse of the enum Write, for example 4 becomes BEAUTIFUL. Numbers outside 0 to 5 raise the
	/// reader's enum exception.
	/// </summary>
	private static QualityLevelEnumProto Read(QualityLevelEnumProto value, ProtoReader reader)
	{
		QualityLevelEnumProto result = default(QualityLevelEnumProto);
		int num = reader.ReadInt32();
		if (num == 0)
		{
			result = QualityLevelEnumProto.FASTEST;
		}
		else if (num == 1)
		{
			result = QualityLevelEnumProto.FAST;
		}
		else if (num == 2)
		{
			result = QualityLevelEnumProto.SIMPLE;
		}
		else if (num == 3)
		{
			result = QualityLevelEnumProto.GOOD;
		}
		else if (num == 4)
		{
			result = QualityLevelEnumProto.BEAUTIFUL;
		}
		else if (num == 5)
		{
			result = QualityLevelEnumProto.FANTASTIC;
		}
		else
		{
			reader.ThrowEnumException(typeof(QualityLevelEnumProto), num);
		}
		return result;
	}

	/// <summary>
	/// Writes assetBundleVariant, id and iosDevice as string fields 1 to 3, level as enum field 4,
	/// and minimalGpuRam and targetFrameRate as int32 fields 5 and 6.
	/// </summary>
	private static void Write(QualityLevelProto obj, ProtoWriter writer)
	{
		QualityLevelProto qualityLevelProto = obj;
		ProtoWriter protoWriter = writer;
		if (qualityLevelProto.GetType() != typeof(QualityLevelProto))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(QualityLevelProto), qualityLevelProto.GetType());
		}
		if (obj.assetBundleVariantSpecified)
		{
			string text = obj.assetBundleVariant;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, protoWriter);
				ProtoWriter.WriteString(text, protoWriter);
			}
		}
		if (obj.idSpecified)
		{
			string text2 = obj.id;
			if (text2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, protoWriter);
				ProtoWriter.WriteString(text2, protoWriter);
			}
		}
		if (obj.iosDeviceSpecified)
		{
			string text3 = obj.iosDevice;
			if (text3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, protoWriter);
				ProtoWriter.WriteString(text3, protoWriter);
			}
		}
		if (obj.levelSpecified)
		{
			QualityLevelEnumProto quality = obj.level;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, protoWriter);
			// The level mapping is inlined here rather than calling the enum overload, because
			// that overload writes its own field-1 header. It must stay in step with that table:
			// GOOD must still write 3.
			switch (quality)
			{
			case QualityLevelEnumProto.FASTEST:
				ProtoWriter.WriteInt32(0, protoWriter);
				break;
			case QualityLevelEnumProto.FAST:
				ProtoWriter.WriteInt32(1, protoWriter);
				break;
			case QualityLevelEnumProto.SIMPLE:
				ProtoWriter.WriteInt32(2, protoWriter);
				break;
			case QualityLevelEnumProto.GOOD:
				ProtoWriter.WriteInt32(3, protoWriter);
				break;
			case QualityLevelEnumProto.BEAUTIFUL:
				ProtoWriter.WriteInt32(4, protoWriter);
				break;
			case QualityLevelEnumProto.FANTASTIC:
				ProtoWriter.WriteInt32(5, protoWriter);
				break;
			default:
				ProtoWriter.ThrowEnumException(protoWriter, quality);
				break;
			}
		}
		if (obj.minimalGpuRamSpecified)
		{
			int value = obj.minimalGpuRam;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, protoWriter);
			// minimalGpuRam goes out as a plain int32 varint; this writer does not check its
			// range.
			ProtoWriter.WriteInt32(value, protoWriter);
		}
		if (obj.targetFrameRateSpecified)
		{
			int value2 = obj.targetFrameRate;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, protoWriter);
			ProtoWriter.WriteInt32(value2, protoWriter);
		}
		// Stored unknown fields are appended after field 6, keeping data from newer encoders
		// across a round trip.
		ProtoWriter.AppendExtensionData(qualityLevelProto, protoWriter);
	}
}
