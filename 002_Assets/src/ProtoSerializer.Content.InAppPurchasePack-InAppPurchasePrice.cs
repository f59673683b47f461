/*
 * Converts InAppPurchasePackProto and InAppPurchasePriceProto objects to and from the protobuf
 * wire format, as partial members of the ProtoSerializer type model. Each Write emits its fields
 * in ascending field-number order. It skips optional scalars whose Specified flag is false and
 * null references, and hands nested AssetBundleEntryProto and StorePurchasePriceProto values to
 * their own Write overloads inside length-prefixed sub-items. Each Read loops over field headers,
 * creates its target when the caller passes null, merges values into an existing instance and sets
 * the matching Specified flag. Enums go through explicit switches that map members to wire numbers
 * and back, so a change on one side needs the same change on the other, and unrecognised fields
 * are kept on read and appended again on write.
 */
using Assets.Code.Model.Proto.Content;


// This class is protobuf-net generated
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes only the pack's fields, 1 to 13, with no header or length of its own; the header and
    /// length prefix come from the caller, the same way this method frames its nested
    /// AssetBundleEntryProto values.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.InAppPurchasePackProto pack,ProtoBuf.ProtoWriter writer)
    {
        // Exact-type check: any runtime type other than InAppPurchasePackProto itself, including a
        // subclass, is rejected before a single byte is written.
        if (pack.GetType() != typeof (Assets.Code.Model.Proto.Content.InAppPurchasePackProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.InAppPurchasePackProto), pack.GetType());
        }

        // Optional scalars are written only when their Specified flag is true, so a value that was
        // never set stays off the wire while an explicitly set false or zero is still sent.
        // Example: bestOffer false with bestOfferSpecified true writes field 1 as the varint 0.
        if (pack.bestOfferSpecified)
        {
            bool bestOffer = pack.bestOffer;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(bestOffer, writer);
        }

        if (pack.frameColorSpecified)
        {
            string frameColor = pack.frameColor;
            // String fields need both the flag and a non-null value; a flagged null string is
            // skipped, not written as an empty string.
            if (frameColor != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(frameColor, writer);
            }

        }

        if (pack.idSpecified)
        {
            string id = pack.id;
            if (id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(id, writer);
            }

        }

        // Nested messages have no Specified flag, so presence is just a non-null reference;
        // WireType.String is used because a sub-message is length-delimited on the wire.
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto largeIcon = pack.largeIconAssetBundleEntry;
        if (largeIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            // StartSubItem reserves room for the length prefix and EndSubItem fills it in once the
            // nested Write has returned, so the three calls must stay together in this order; the
            // token ties the end back to its start.
            ProtoBuf.SubItemToken largeIconToken = ProtoBuf.ProtoWriter.StartSubItem(largeIcon, writer);
            Write(largeIcon, writer);
            ProtoBuf.ProtoWriter.EndSubItem(largeIconToken, writer);
        }

        Assets.Code.Model.Proto.Content.AssetBundleEntryProto model = pack.modelAssetBundleEntry;
        if (model != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken modelToken = ProtoBuf.ProtoWriter.StartSubItem(model, writer);
            Write(model, writer);
            ProtoBuf.ProtoWriter.EndSubItem(modelToken, writer);
        }

        if (pack.mostPopularSpecified)
        {
            bool mostPopular = pack.mostPopular;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(mostPopular, writer);
        }

        // order is written as a plain int32 varint, so a negative order is legal but takes ten
        // bytes under the standard varint encoding.
        if (pack.orderSpecified)
        {
            int order = pack.order;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(order, writer);
        }

        if (pack.rewardSpecified)
        {
            string reward = pack.reward;
            if (reward != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(reward, writer);
            }

        }

        // Field 9 is framed exactly like fields 4 and 5; only the field number and the property
        // differ.
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto smallIcon = pack.smallIconAssetBundleEntry;
        if (smallIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken smallIconToken = ProtoBuf.ProtoWriter.StartSubItem(smallIcon, writer);
            Write(smallIcon, writer);
            ProtoBuf.ProtoWriter.EndSubItem(smallIconToken, writer);
        }

        if (pack.storeSpecified)
        {
            Assets.Code.Model.Proto.Content.StoreEnumProto store = pack.store;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            // Members are mapped one by one to wire numbers 0 to 7 rather than cast, so the wire
            // value does not depend on the enum's underlying numbers; adding a member needs a case
            // here and the matching case in Read.
            switch (store)
            {
            case StoreEnumProto.GOOGLE_PLAY:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case StoreEnumProto.APPLE_APP_STORE:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case StoreEnumProto.UNDEFINED:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case StoreEnumProto.EDITOR:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case StoreEnumProto.FACEBOOK:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case StoreEnumProto.CAFE_BAZAAR:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case StoreEnumProto.NUSDK:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case StoreEnumProto.NPSDK:
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            // A value outside the eight named members, such as an integer cast to the enum,
            // reaches ThrowEnumException after the field header has already been written.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, store);
                break;
            }
        }

        if (pack.translationIdSpecified)
        {
            string translationId = pack.translationId;
            if (translationId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(translationId, writer);
            }

        }

        if (pack.typeSpecified)
        {
            Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto type = pack.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            // Wire numbers 0 to 3 for the pack type; the price Write repeats this table for
            // purchaseType, and both must stay identical.
            switch (type)
            {
            case PurchasePackTypeEnumProto.PEARL_PACK:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case PurchasePackTypeEnumProto.GOLD_PACK:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case PurchasePackTypeEnumProto.OFFER_PACK:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case PurchasePackTypeEnumProto.SHOP_BUNDLE:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
                break;
            }
        }

        if (pack.priceValueSpecified)
        {
            Assets.Code.Model.Proto.Content.StoreValueEnumProto priceValue = pack.priceValue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            // This table follows listing order, not amount: EUR_1 is 0, EUR_10 is 1, EUR_100 is 2,
            // EUR_20 is 3, EUR_5 is 4, EUR_50 is 5, so wire numbers do not rise with the price.
            switch (priceValue)
            {
            case StoreValueEnumProto.EUR_1:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case StoreValueEnumProto.EUR_10:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case StoreValueEnumProto.EUR_100:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case StoreValueEnumProto.EUR_20:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case StoreValueEnumProto.EUR_5:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case StoreValueEnumProto.EUR_50:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, priceValue);
                break;
            }
        }

        // Re-emits any fields that Read stored as extension data on this pack, so data this method
        // has no case for survives a read-write round trip; they follow the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(pack, writer);
    }

    /// <summary>
    /// Reads fields until the current message or sub-item ends and merges them into pack; when pack
    /// is null a new instance is created, so callers must use the returned reference, which may
    /// differ from the argument.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.InAppPurchasePackProto Read(Assets.Code.Model.Proto.Content.InAppPurchasePackProto pack,ProtoBuf.ProtoReader reader)
    {
        // Enum results are staged in locals that start at the enum's default and live outside the
        // loop; each enum case overwrites its local before copying it to the property.
        Assets.Code.Model.Proto.Content.StoreEnumProto readStore = default(Assets.Code.Model.Proto.Content.StoreEnumProto);
        Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto readType = default(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto);
        Assets.Code.Model.Proto.Content.StoreValueEnumProto readPriceValue = default(Assets.Code.Model.Proto.Content.StoreValueEnumProto);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the input or of the current sub-item, which ends
        // the loop; fields may come in any order, and a scalar seen twice keeps the later value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
                // Every case repeats this creation so the object exists before any property is
                // set; NoteObject registers the new instance with the reader before its fields are
                // read.
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                bool bestOffer = reader.ReadBoolean();
                pack.bestOffer = bestOffer;
                pack.bestOfferSpecified = true;
                continue;
            case 2:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                // A null result leaves the existing frameColor in place, yet frameColorSpecified
                // is still set, so the flag records that field 2 appeared on the wire.
                string frameColor = reader.ReadString();
                if (frameColor != null)
                {
                    pack.frameColor = frameColor;
                }

                pack.frameColorSpecified = true;
                continue;
            case 3:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                string id = reader.ReadString();
                if (id != null)
                {
                    pack.id = id;
                }

                pack.idSpecified = true;
                continue;
            case 4:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                // The current nested entry is passed in as the instance to fill, following the
                // same merge convention as this method, so a second field 4 can build on the
                // first.
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto currentLargeIcon = pack.largeIconAssetBundleEntry;
                // StartSubItem reads the length prefix and limits the nested Read to those bytes;
                // EndSubItem checks the nested message was consumed and restores the outer limit.
                ProtoBuf.SubItemToken largeIconToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto readLargeIcon = Read(currentLargeIcon, reader);
                ProtoBuf.ProtoReader.EndSubItem(largeIconToken, reader);
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto largeIcon = readLargeIcon;
                // Only a non-null result replaces the property, so a null from the nested Read
                // never clears an entry that was already set.
                if (largeIcon != null)
                {
                    pack.largeIconAssetBundleEntry = largeIcon;
                }

                continue;
            case 5:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                Assets.Code.Model.Proto.Content.AssetBundleEntryProto currentModel = pack.modelAssetBundleEntry;
                ProtoBuf.SubItemToken modelToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto readModel = Read(currentModel, reader);
                ProtoBuf.ProtoReader.EndSubItem(modelToken, reader);
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto model = readModel;
                if (model != null)
                {
                    pack.modelAssetBundleEntry = model;
                }

                continue;
            case 6:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                bool mostPopular = reader.ReadBoolean();
                pack.mostPopular = mostPopular;
                pack.mostPopularSpecified = true;
                continue;
            case 7:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                // ReadInt32 accepts the ten-byte varint that Write produces for a negative order.
                int order = reader.ReadInt32();
                pack.order = order;
                pack.orderSpecified = true;
                continue;
            case 8:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                string reward = reader.ReadString();
                if (reward != null)
                {
                    pack.reward = reward;
                }

                pack.rewardSpecified = true;
                continue;
            case 9:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                Assets.Code.Model.Proto.Content.AssetBundleEntryProto currentSmallIcon = pack.smallIconAssetBundleEntry;
                ProtoBuf.SubItemToken smallIconToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto readSmallIcon = Read(currentSmallIcon, reader);
                ProtoBuf.ProtoReader.EndSubItem(smallIconToken, reader);
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto smallIcon = readSmallIcon;
                if (smallIcon != null)
                {
                    pack.smallIconAssetBundleEntry = smallIcon;
                }

                continue;
            case 10:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                // Uses the same table as Write, read in reverse; for example a 3 becomes EDITOR
                // and a 2 becomes UNDEFINED.
                int storeNumber = reader.ReadInt32();
                switch (storeNumber)
                {
                case 0:
                    readStore = StoreEnumProto.GOOGLE_PLAY;
                    break;
                case 1:
                    readStore = StoreEnumProto.APPLE_APP_STORE;
                    break;
                case 2:
                    readStore = StoreEnumProto.UNDEFINED;
                    break;
                case 3:
                    readStore = StoreEnumProto.EDITOR;
                    break;
                case 4:
                    readStore = StoreEnumProto.FACEBOOK;
                    break;
                case 5:
                    readStore = StoreEnumProto.CAFE_BAZAAR;
                    break;
                case 6:
                    readStore = StoreEnumProto.NUSDK;
                    break;
                case 7:
                    readStore = StoreEnumProto.NPSDK;
                    break;
                default:
                    reader.ThrowEnumException(typeof (Assets.Code.Model.Proto.Content.StoreEnumProto), storeNumber);
                    break;
                }

                // ThrowEnumException throws for an unknown number, so store is assigned and
                // storeSpecified set only when a case matched.
                Assets.Code.Model.Proto.Content.StoreEnumProto store = readStore;
                pack.store = store;
                pack.storeSpecified = true;
                continue;
            case 11:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                string translationId = reader.ReadString();
                if (translationId != null)
                {
                    pack.translationId = translationId;
                }

                pack.translationIdSpecified = true;
                continue;
            case 12:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                // Same table as field 12 in Write; a 2 becomes OFFER_PACK.
                int typeNumber = reader.ReadInt32();
                switch (typeNumber)
                {
                case 0:
                    readType = PurchasePackTypeEnumProto.PEARL_PACK;
                    break;
                case 1:
                    readType = PurchasePackTypeEnumProto.GOLD_PACK;
                    break;
                case 2:
                    readType = PurchasePackTypeEnumProto.OFFER_PACK;
                    break;
                case 3:
                    readType = PurchasePackTypeEnumProto.SHOP_BUNDLE;
                    break;
                default:
                    reader.ThrowEnumException(typeof (Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto), typeNumber);
                    break;
                }

                Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto type = readType;
                pack.type = type;
                pack.typeSpecified = true;
                continue;
            case 13:
                if (pack == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    pack = created;
                }

                // Mirrors the price table in Write: a varint 2 gives EUR_100 and a 4 gives EUR_5.
                int priceValueNumber = reader.ReadInt32();
                switch (priceValueNumber)
                {
                case 0:
                    readPriceValue = StoreValueEnumProto.EUR_1;
                    break;
                case 1:
                    readPriceValue = StoreValueEnumProto.EUR_10;
                    break;
                case 2:
                    readPriceValue = StoreValueEnumProto.EUR_100;
                    break;
                case 3:
                    readPriceValue = StoreValueEnumProto.EUR_20;
                    break;
                case 4:
                    readPriceValue = StoreValueEnumProto.EUR_5;
                    break;
                case 5:
                    readPriceValue = StoreValueEnumProto.EUR_50;
                    break;
                default:
                    reader.ThrowEnumException(typeof (Assets.Code.Model.Proto.Content.StoreValueEnumProto), priceValueNumber);
                    break;
                }

                Assets.Code.Model.Proto.Content.StoreValueEnumProto priceValue = readPriceValue;
                pack.priceValue = priceValue;
                pack.priceValueSpecified = true;
                continue;
            }

            // Field numbers with no case fall out of the switch here, because every case ends in
            // continue; the object is created if needed since the unknown field is stored on it.
            if (pack == null)
            {
                Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                pack = created;
            }

            // AppendExtensionData consumes the current field's value and keeps it with the object,
            // which is what advances the reader to the next header; Write appends it back at the
            // end.
            reader.AppendExtensionData(pack);
        }

        // A message with no field headers at all still yields a fresh default instance instead of
        // null.
        if (pack == null)
        {
            Assets.Code.Model.Proto.Content.InAppPurchasePackProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePackProto();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            pack = created;
        }

        return pack;
    }

    /// <summary>
    /// Writes a price in field order 1 to 3: the store prices as a repeated sub-message, then
    /// purchaseType, then priceValue.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.InAppPurchasePriceProto price,ProtoBuf.ProtoWriter writer)
    {
        if (price.GetType() != typeof (Assets.Code.Model.Proto.Content.InAppPurchasePriceProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.Content.InAppPurchasePriceProto), price.GetType());
        }

        // A null list and an empty list both write nothing; with no Specified flag, the two cannot
        // be told apart on the wire.
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StorePurchasePriceProto> prices = price.prices;
        if (prices != null)
        {
            // Each element gets its own field 1 header and length-prefixed sub-item, the unpacked
            // form for repeated messages; two elements give two consecutive field 1 entries.
            foreach (Assets.Code.Model.Proto.Content.StorePurchasePriceProto storePrice in prices)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(storePrice, writer);
                Write(storePrice, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

        }

        // purchaseType and priceValue use the same member-to-number tables as the pack's type and
        // priceValue, but under field numbers 2 and 3 rather than 12 and 13.
        if (price.purchaseTypeSpecified)
        {
            Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto purchaseType = price.purchaseType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            switch (purchaseType)
            {
            case PurchasePackTypeEnumProto.PEARL_PACK:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case PurchasePackTypeEnumProto.GOLD_PACK:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case PurchasePackTypeEnumProto.OFFER_PACK:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case PurchasePackTypeEnumProto.SHOP_BUNDLE:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, purchaseType);
                break;
            }
        }

        if (price.priceValueSpecified)
        {
            Assets.Code.Model.Proto.Content.StoreValueEnumProto priceValue = price.priceValue;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            switch (priceValue)
            {
            case StoreValueEnumProto.EUR_1:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case StoreValueEnumProto.EUR_10:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case StoreValueEnumProto.EUR_100:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case StoreValueEnumProto.EUR_20:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case StoreValueEnumProto.EUR_5:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case StoreValueEnumProto.EUR_50:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, priceValue);
                break;
            }
        }

        // As for the pack, unrecognised fields kept from reading are written after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(price, writer);
    }

    /// <summary>
    /// Reads a price with the same lazy creation, merge and extension-data rules as the pack Read.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.InAppPurchasePriceProto Read(Assets.Code.Model.Proto.Content.InAppPurchasePriceProto price,ProtoBuf.ProtoReader reader)
    {
        Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto readPurchaseType = default(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto);
        Assets.Code.Model.Proto.Content.StoreValueEnumProto readPriceValue = default(Assets.Code.Model.Proto.Content.StoreValueEnumProto);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
            case 1:
                if (price == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePriceProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePriceProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    price = created;
                }

                System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StorePurchasePriceProto> prices = price.prices;
                if (prices == null)
                {
                    prices = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StorePurchasePriceProto>();
                }

                // Remembers the current field number, which is 1 here, so the loop below can keep
                // reading elements while the next header repeats it.
                int pricesField = reader.FieldNumber;
                // Each pass reads one length-prefixed StorePurchasePriceProto, always from null,
                // so every element is a new object; TryReadFieldHeader consumes the next header
                // only when it matches pricesField, so three consecutive field 1 entries are read
                // in one visit to this case and any other header is left for ReadFieldHeader.
                do
                {
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.StorePurchasePriceProto> target = prices;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.StorePurchasePriceProto storePrice = Read((Assets.Code.Model.Proto.Content.StorePurchasePriceProto)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(storePrice);
                }

                while (reader.TryReadFieldHeader(pricesField));
                continue;
            case 2:
                if (price == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePriceProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePriceProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    price = created;
                }

                // Same mapping as the pack's field 12; an unknown number throws, so
                // purchaseTypeSpecified is set only for 0 to 3.
                int purchaseTypeNumber = reader.ReadInt32();
                switch (purchaseTypeNumber)
                {
                case 0:
                    readPurchaseType = PurchasePackTypeEnumProto.PEARL_PACK;
                    break;
                case 1:
                    readPurchaseType = PurchasePackTypeEnumProto.GOLD_PACK;
                    break;
                case 2:
                    readPurchaseType = PurchasePackTypeEnumProto.OFFER_PACK;
                    break;
                case 3:
                    readPurchaseType = PurchasePackTypeEnumProto.SHOP_BUNDLE;
                    break;
                default:
                    reader.ThrowEnumException(typeof (Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto), purchaseTypeNumber);
                    break;
                }

                Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto purchaseType = readPurchaseType;
                price.purchaseType = purchaseType;
                price.purchaseTypeSpecified = true;
                continue;
            case 3:
                if (price == null)
                {
                    Assets.Code.Model.Proto.Content.InAppPurchasePriceProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePriceProto();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    price = created;
                }

                // Same order-based table as the pack's field 13; a 5 becomes EUR_50 and a 1
                // becomes EUR_10.
                int priceValueNumber = reader.ReadInt32();
                switch (priceValueNumber)
                {
                case 0:
                    readPriceValue = StoreValueEnumProto.EUR_1;
                    break;
                case 1:
                    readPriceValue = StoreValueEnumProto.EUR_10;
                    break;
                case 2:
                    readPriceValue = StoreValueEnumProto.EUR_100;
                    break;
                case 3:
                    readPriceValue = StoreValueEnumProto.EUR_20;
                    break;
                case 4:
                    readPriceValue = StoreValueEnumProto.EUR_5;
                    break;
                case 5:
                    readPriceValue = StoreValueEnumProto.EUR_50;
                    break;
                default:
                    reader.ThrowEnumException(typeof (Assets.Code.Model.Proto.Content.StoreValueEnumProto), priceValueNumber);
                    break;
                }

                Assets.Code.Model.Proto.Content.StoreValueEnumProto priceValue = readPriceValue;
                price.priceValue = priceValue;
                price.priceValueSpecified = true;
                continue;
            }

            // Unknown field numbers reach this point after falling out of the switch; the price is
            // created first because the field is stored on it.
            if (price == null)
            {
                Assets.Code.Model.Proto.Content.InAppPurchasePriceProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePriceProto();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                price = created;
            }

            reader.AppendExtensionData(price);
        }

        // An empty price message yields a new default instance, so this Read never returns null.
        if (price == null)
        {
            Assets.Code.Model.Proto.Content.InAppPurchasePriceProto created = new Assets.Code.Model.Proto.Content.InAppPurchasePriceProto();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            price = created;
        }

        return price;
    }
}
