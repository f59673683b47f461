/*
 * Reads and writes several content messages in protobuf wire format through protobuf-net's
 * ProtoReader and ProtoWriter: shop items, shop item references, the shop item type enum, single
 * prices, sounds, special perk schedules and special perk sets. Each message Write method rejects
 * subclasses, emits each present field under a fixed field number in ascending order, then appends
 * any extension data held by the object. Each message Read method loops over field headers until
 * the reader reports the end of the current message, creates the target on demand, dispatches by
 * field number and keeps unknown fields as extension data. Nested messages go between paired
 * StartSubItem and EndSubItem calls around a recursive Read or Write for the nested type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

using Assets.Code.Model.Proto.Content;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Fills a ShopItemProto from the reader, merging into obj when the caller passes one and
    /// creating it otherwise. Field numbers map as 1 bestOffer, 2 defaultPrice, 3 frameColor, 4 id,
    /// 5 largeIconAssetBundleEntry, 6 lockId, 7 mostPopular, 8 reward, 9 smallIconAssetBundleEntry,
    /// 10 translationId; any other number is kept as extension data. The nested ifs test numbers in
    /// ascending order, so field 1 is handled in the outermost else and unknown numbers fall
    /// through to the innermost branch.
    /// </summary>
    private static ShopItemProto Read(ShopItemProto obj, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
        // sub-item when this Read is nested, which ends the loop. Fields may arrive in any order,
        // and a scalar field seen twice keeps the value read last.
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
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        if (num != 8)
                                        {
                                            if (num != 9)
                                            {
                                                if (num != 10)
                                                {
                                                    // Unknown field numbers land here; the object is
                                                    // created first because the extension data has to be
                                                    // attached to an instance.
                                                    if (obj == null)
                                                    {
                                                        // Every branch creates the instance lazily the same
                                                        // way: construct it, register it with the reader
                                                        // through NoteObject, and only then store field
                                                        // values into it.
                                                        ShopItemProto shopItemProto = new ShopItemProto();
                                                        ProtoReader.NoteObject(shopItemProto, reader);
                                                        obj = shopItemProto;
                                                    }
                                                    // AppendExtensionData keeps the raw bytes of this
                                                    // unrecognised field on obj, so a Write that calls
                                                    // ProtoWriter.AppendExtensionData can emit it again.
                                                    reader.AppendExtensionData(obj);
                                                }
                                                else
                                                {
                                                    if (obj == null)
                                                    {
                                                        ShopItemProto shopItemProto2 = new ShopItemProto();
                                                        ProtoReader.NoteObject(shopItemProto2, reader);
                                                        obj = shopItemProto2;
                                                    }
                                                    // A null string leaves any existing translationId in
                                                    // place, but translationIdSpecified is set either
                                                    // way, so the field counts as present once its
                                                    // header has been seen.
                                                    string text = reader.ReadString();
                                                    if (text != null)
                                                    {
                                                        obj.translationId = text;
                                                    }
                                                    obj.translationIdSpecified = true;
                                                }
                                            }
                                            else
                                            {
                                                if (obj == null)
                                                {
                                                    ShopItemProto shopItemProto3 = new ShopItemProto();
                                                    ProtoReader.NoteObject(shopItemProto3, reader);
                                                    obj = shopItemProto3;
                                                }
                                                // The current smallIconAssetBundleEntry is passed
                                                // into the nested Read, so the sub-message merges
                                                // into the existing entry instead of replacing it.
                                                AssetBundleEntryProto assetBundleEntryProto = obj.smallIconAssetBundleEntry;
                                                // StartSubItem reads the length prefix and limits
                                                // the nested Read to that many bytes, so its own
                                                // header loop stops at the sub-item boundary;
                                                // EndSubItem must follow to close that window before
                                                // the outer loop reads its next header.
                                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                                AssetBundleEntryProto assetBundleEntryProto2 = ProtoSerializer.Read(assetBundleEntryProto, reader);
                                                ProtoReader.EndSubItem(token, reader);
                                                AssetBundleEntryProto assetBundleEntryProto3 = assetBundleEntryProto2;
                                                // Only a non-null result replaces the field, so the
                                                // nested Read returning null never clears an entry
                                                // already present.
                                                if (assetBundleEntryProto3 != null)
                                                {
                                                    obj.smallIconAssetBundleEntry = assetBundleEntryProto3;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (obj == null)
                                            {
                                                ShopItemProto shopItemProto4 = new ShopItemProto();
                                                ProtoReader.NoteObject(shopItemProto4, reader);
                                                obj = shopItemProto4;
                                            }
                                            // reward follows the same rule as the other strings:
                                            // null keeps the old value, while rewardSpecified
                                            // becomes true regardless.
                                            string text2 = reader.ReadString();
                                            if (text2 != null)
                                            {
                                                obj.reward = text2;
                                            }
                                            obj.rewardSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (obj == null)
                                        {
                                            ShopItemProto shopItemProto5 = new ShopItemProto();
                                            ProtoReader.NoteObject(shopItemProto5, reader);
                                            obj = shopItemProto5;
                                        }
                                        // mostPopular arrives as a varint 0 or 1; booleans have no
                                        // null case, so the value and its Specified flag are
                                        // always set together.
                                        bool flag = reader.ReadBoolean();
                                        obj.mostPopular = flag;
                                        obj.mostPopularSpecified = true;
                                    }
                                }
                                else
                                {
                                    if (obj == null)
                                    {
                                        ShopItemProto shopItemProto6 = new ShopItemProto();
                                        ProtoReader.NoteObject(shopItemProto6, reader);
                                        obj = shopItemProto6;
                                    }
                                    // lockId is field 6 and, like every string here, is read as a
                                    // length-prefixed UTF-8 value.
                                    string text3 = reader.ReadString();
                                    if (text3 != null)
                                    {
                                        obj.lockId = text3;
                                    }
                                    obj.lockIdSpecified = true;
                                }
                            }
                            else
                            {
                                if (obj == null)
                                {
                                    ShopItemProto shopItemProto7 = new ShopItemProto();
                                    ProtoReader.NoteObject(shopItemProto7, reader);
                                    obj = shopItemProto7;
                                }
                                // largeIconAssetBundleEntry is field 5 and uses the same
                                // merge-then-replace-if-non-null pattern as the small icon in
                                // field 9.
                                AssetBundleEntryProto assetBundleEntryProto4 = obj.largeIconAssetBundleEntry;
                                SubItemToken token2 = ProtoReader.StartSubItem(reader);
                                AssetBundleEntryProto assetBundleEntryProto5 = ProtoSerializer.Read(assetBundleEntryProto4, reader);
                                ProtoReader.EndSubItem(token2, reader);
                                AssetBundleEntryProto assetBundleEntryProto6 = assetBundleEntryProto5;
                                if (assetBundleEntryProto6 != null)
                                {
                                    obj.largeIconAssetBundleEntry = assetBundleEntryProto6;
                                }
                            }
                        }
                        else
                        {
                            if (obj == null)
                            {
                                ShopItemProto shopItemProto8 = new ShopItemProto();
                                ProtoReader.NoteObject(shopItemProto8, reader);
                                obj = shopItemProto8;
                            }
                            // id is field 4; a null result keeps any id the caller's object
                            // already had.
                            string text4 = reader.ReadString();
                            if (text4 != null)
                            {
                                obj.id = text4;
                            }
                            obj.idSpecified = true;
                        }
                    }
                    else
                    {
                        if (obj == null)
                        {
                            ShopItemProto shopItemProto9 = new ShopItemProto();
                            ProtoReader.NoteObject(shopItemProto9, reader);
                            obj = shopItemProto9;
                        }
                        // frameColor is field 3 and is stored as a plain string; nothing here
                        // checks its format.
                        string text5 = reader.ReadString();
                        if (text5 != null)
                        {
                            obj.frameColor = text5;
                        }
                        obj.frameColorSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        ShopItemProto shopItemProto10 = new ShopItemProto();
                        ProtoReader.NoteObject(shopItemProto10, reader);
                        obj = shopItemProto10;
                    }
                    // defaultPrice is field 2 and is read through the PriceModelProto Read
                    // overload, merging into any defaultPrice obj already holds.
                    PriceModelProto priceModelProto = obj.defaultPrice;
                    SubItemToken token3 = ProtoReader.StartSubItem(reader);
                    PriceModelProto priceModelProto2 = ProtoSerializer.Read(priceModelProto, reader);
                    ProtoReader.EndSubItem(token3, reader);
                    PriceModelProto priceModelProto3 = priceModelProto2;
                    if (priceModelProto3 != null)
                    {
                        obj.defaultPrice = priceModelProto3;
                    }
                }
            }
            else
            {
                if (obj == null)
                {
                    ShopItemProto shopItemProto11 = new ShopItemProto();
                    ProtoReader.NoteObject(shopItemProto11, reader);
                    obj = shopItemProto11;
                }
                // bestOffer is field 1, a varint boolean where any non-zero value reads as true.
                bool flag2 = reader.ReadBoolean();
                obj.bestOffer = flag2;
                obj.bestOfferSpecified = true;
            }
        }
        // Reached when the message had no fields, for example a zero-length sub-item, and no
        // instance was passed in; creating one here means the method never returns null.
        if (obj == null)
        {
            ShopItemProto shopItemProto12 = new ShopItemProto();
            ProtoReader.NoteObject(shopItemProto12, reader);
            obj = shopItemProto12;
        }
        return obj;
    }

    /// <summary>
    /// Writes a ShopItemRefProto with field 1 id, field 2 order and field 3 visible, each only when
    /// its Specified flag is set.
    /// </summary>
    private static void Write(ShopItemRefProto obj, ProtoWriter writer)
    {
        // The exact-type comparison makes any subclass of ShopItemRefProto throw through
        // ThrowUnexpectedSubtype, so only instances of this exact type are written.
        if (obj.GetType() != typeof(ShopItemRefProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(ShopItemRefProto), obj.GetType());
        }
        // id needs both idSpecified and a non-null value; with either missing, field 1 is omitted
        // entirely. Example: id "ab" goes out as header byte 0A, length 02, then 61 62.
        if (obj.idSpecified)
        {
            string value = obj.id;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
        }
        if (obj.orderSpecified)
        {
            int value2 = obj.order;
            // order is a Variant int32; example: order 5 becomes 10 05. A negative order takes ten
            // bytes on the wire because int32 varints are sign-extended to 64 bits.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value2, writer);
        }
        if (obj.visibleSpecified)
        {
            // visible goes out as a varint 0 or 1; true becomes 18 01.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(obj.visible, writer);
        }
        // Extension data kept from an earlier Read is emitted after the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills a ShopItemRefProto: field 1 id, field 2 order, field 3 visible, other numbers kept as
    /// extension data.
    /// </summary>
    private static ShopItemRefProto Read(ShopItemRefProto obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // For any number other than 1 or 2 the object is created first, then field 3
                    // is taken as visible and every remaining number goes to extension data.
                    if (obj == null)
                    {
                        ShopItemRefProto shopItemRefProto = new ShopItemRefProto();
                        ProtoReader.NoteObject(shopItemRefProto, reader);
                        obj = shopItemRefProto;
                    }
                    if (num == 3)
                    {
                        // The continue skips the AppendExtensionData call below, so field 3 is not
                        // also stored as an unknown field.
                        obj.visible = reader.ReadBoolean();
                        continue;
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        ShopItemRefProto shopItemRefProto2 = new ShopItemRefProto();
                        ProtoReader.NoteObject(shopItemRefProto2, reader);
                        obj = shopItemRefProto2;
                    }
                    // order is read as a varint int32, the counterpart of WriteInt32 in Write.
                    int num2 = reader.ReadInt32();
                    obj.order = num2;
                    obj.orderSpecified = true;
                }
            }
            else
            {
                if (obj == null)
                {
                    ShopItemRefProto shopItemRefProto3 = new ShopItemRefProto();
                    ProtoReader.NoteObject(shopItemRefProto3, reader);
                    obj = shopItemRefProto3;
                }
                // A null id leaves the existing value, while idSpecified is still set to true.
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.id = text;
                }
                obj.idSpecified = true;
            }
        }
        // An empty ShopItemRefProto message still produces a new, registered instance rather than
        // null.
        if (obj == null)
        {
            ShopItemRefProto shopItemRefProto4 = new ShopItemRefProto();
            ProtoReader.NoteObject(shopItemRefProto4, reader);
            obj = shopItemRefProto4;
        }
        return obj;
    }

    /// <summary>
    /// Writes a ShopItemTypeEnumProto as field 1 using explicit wire numbers: LURE 0, BUFF 1,
    /// BOOSTER 2, GEAR 3, IN_APP_PURCHASE 4, SOFT_CURRENCY 5, SHOP_BUNDLE 6, OFFER_PACK 7. The
    /// numbers come from these branches, not from the enum's underlying values, so reordering the
    /// enum does not change them here.
    /// </summary>
    private static void Write(ShopItemTypeEnumProto value, ProtoWriter writer)
    {
        // The header is written before the value is checked, so an unmapped value reaches
        // ThrowEnumException after the header has already been emitted.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value != ShopItemTypeEnumProto.SHOP_ITEM_TYPE_LURE)
        {
            if (value != ShopItemTypeEnumProto.SHOP_ITEM_TYPE_BUFF)
            {
                if (value != ShopItemTypeEnumProto.SHOP_ITEM_TYPE_BOOSTER)
                {
                    if (value != ShopItemTypeEnumProto.SHOP_ITEM_TYPE_GEAR)
                    {
                        if (value != ShopItemTypeEnumProto.SHOP_ITEM_TYPE_IN_APP_PURCHASE)
                        {
                            if (value != ShopItemTypeEnumProto.SHOP_ITEM_TYPE_SOFT_CURRENCY)
                            {
                                if (value != ShopItemTypeEnumProto.SHOP_ITEM_TYPE_SHOP_BUNDLE)
                                {
                                    if (value != ShopItemTypeEnumProto.SHOP_ITEM_TYPE_OFFER_PACK)
                                    {
                                        // Any value outside the eight listed members is reported
                                        // through ThrowEnumException instead of being written.
                                        ProtoWriter.ThrowEnumException(writer, value);
                                        return;
                                    }
                                    ProtoWriter.WriteInt32(7, writer);
                                    return;
                                }
                                else
                                {
                                    ProtoWriter.WriteInt32(6, writer);
                                }
                            }
                            else
                            {
                                ProtoWriter.WriteInt32(5, writer);
                            }
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(4, writer);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(3, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(1, writer);
            }
        }
        else
        {
            ProtoWriter.WriteInt32(0, writer);
        }
    }

    /// <summary>
    /// Reads a ShopItemTypeEnumProto as a varint, mapping 0 to 7 back to the same eight members
    /// Write uses; example: 5 becomes SHOP_ITEM_TYPE_SOFT_CURRENCY and 7 becomes
    /// SHOP_ITEM_TYPE_OFFER_PACK.
    /// </summary>
    private static ShopItemTypeEnumProto Read(ShopItemTypeEnumProto value, ProtoReader reader)
    {
        // result starts at 0 so the variable has a value on every path, including the branch that
        // calls ThrowEnumException.
        ShopItemTypeEnumProto result = 0;
        int num = reader.ReadInt32();
        if (num != 0)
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
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        // Numbers outside 0 to 7, such as 8 or -1, are passed with
                                        // the enum type to ThrowEnumException instead of being
                                        // cast.
                                        reader.ThrowEnumException(typeof(ShopItemTypeEnumProto), num);
                                    }
                                    else
                                    {
                                        result = ShopItemTypeEnumProto.SHOP_ITEM_TYPE_OFFER_PACK;
                                    }
                                }
                                else
                                {
                                    result = ShopItemTypeEnumProto.SHOP_ITEM_TYPE_SHOP_BUNDLE;
                                }
                            }
                            else
                            {
                                result = ShopItemTypeEnumProto.SHOP_ITEM_TYPE_SOFT_CURRENCY;
                            }
                        }
                        else
                        {
                            result = ShopItemTypeEnumProto.SHOP_ITEM_TYPE_IN_APP_PURCHASE;
                        }
                    }
                    else
                    {
                        result = ShopItemTypeEnumProto.SHOP_ITEM_TYPE_GEAR;
                    }
                }
                else
                {
                    result = ShopItemTypeEnumProto.SHOP_ITEM_TYPE_BOOSTER;
                }
            }
            else
            {
                result = ShopItemTypeEnumProto.SHOP_ITEM_TYPE_BUFF;
            }
        }
        else
        {
            result = ShopItemTypeEnumProto.SHOP_ITEM_TYPE_LURE;
        }
        return result;
    }

    /// <summary>
    /// Writes a SinglePriceModelProto with field 1 id, field 2 price and field 3 resource, each
    /// gated by its Specified flag.
    /// </summary>
    private static void Write(SinglePriceModelProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SinglePriceModelProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SinglePriceModelProto), obj.GetType());
        }
        if (obj.idSpecified)
        {
            // As with the other string fields, idSpecified alone is not enough: a null id writes
            // nothing.
            string value = obj.id;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
        }
        if (obj.priceSpecified)
        {
            // price is a Variant int32; example: 250 becomes header 10 then varint FA 01.
            int value2 = obj.price;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value2, writer);
        }
        // resource is written as field 3 with explicit numbers HARD_CURRENCY 0, SOFT_CURRENCY 1,
        // ENERGY 2, EXPERIENCE 3, independent of the enum's underlying values.
        if (obj.resourceSpecified)
        {
            ResourceTypeEnumProto resource = obj.resource;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            if (resource != ResourceTypeEnumProto.HARD_CURRENCY)
            {
                if (resource != ResourceTypeEnumProto.SOFT_CURRENCY)
                {
                    if (resource != ResourceTypeEnumProto.ENERGY)
                    {
                        if (resource != ResourceTypeEnumProto.EXPERIENCE)
                        {
                            // A resource outside those four members goes to ThrowEnumException
                            // after its field header has been written.
                            ProtoWriter.ThrowEnumException(writer, resource);
                        }
                        else
                        {
                            ProtoWriter.WriteInt32(3, writer);
                        }
                    }
                    else
                    {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                }
                else
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
            }
            else
            {
                ProtoWriter.WriteInt32(0, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills a SinglePriceModelProto: field 1 id, field 2 price, field 3 resource, other numbers
    /// kept as extension data.
    /// </summary>
    private static SinglePriceModelProto Read(SinglePriceModelProto obj, ProtoReader reader)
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
                        // Unrecognised numbers create the object if needed and keep the field's
                        // bytes as extension data.
                        if (obj == null)
                        {
                            SinglePriceModelProto singlePriceModelProto = new SinglePriceModelProto();
                            ProtoReader.NoteObject(singlePriceModelProto, reader);
                            obj = singlePriceModelProto;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            SinglePriceModelProto singlePriceModelProto2 = new SinglePriceModelProto();
                            ProtoReader.NoteObject(singlePriceModelProto2, reader);
                            obj = singlePriceModelProto2;
                        }
                        ResourceTypeEnumProto resource;
                        // The resource number is mapped back with the same table Write uses;
                        // example: 2 becomes ENERGY, 3 becomes EXPERIENCE.
                        int num2 = reader.ReadInt32();
                        if (num2 != 0)
                        {
                            if (num2 != 1)
                            {
                                if (num2 != 2)
                                {
                                    if (num2 != 3)
                                    {
                                        // An unknown resource number goes to ThrowEnumException;
                                        // the assignment of 0 after it keeps resource assigned on
                                        // every path, as C# requires before it is stored below.
                                        reader.ThrowEnumException(typeof(ResourceTypeEnumProto), num2);
                                        resource = 0;
                                    }
                                    else
                                    {
                                        resource = ResourceTypeEnumProto.EXPERIENCE;
                                    }
                                }
                                else
                                {
                                    resource = ResourceTypeEnumProto.ENERGY;
                                }
                            }
                            else
                            {
                                resource = ResourceTypeEnumProto.SOFT_CURRENCY;
                            }
                        }
                        else
                        {
                            resource = ResourceTypeEnumProto.HARD_CURRENCY;
                        }
                        // resource and resourceSpecified are set together, so a read resource
                        // always counts as present for a later Write.
                        obj.resource = resource;
                        obj.resourceSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        SinglePriceModelProto singlePriceModelProto3 = new SinglePriceModelProto();
                        ProtoReader.NoteObject(singlePriceModelProto3, reader);
                        obj = singlePriceModelProto3;
                    }
                    // price is read as a varint int32 and marks priceSpecified.
                    int num3 = reader.ReadInt32();
                    obj.price = num3;
                    obj.priceSpecified = true;
                }
            }
            else
            {
                if (obj == null)
                {
                    SinglePriceModelProto singlePriceModelProto4 = new SinglePriceModelProto();
                    ProtoReader.NoteObject(singlePriceModelProto4, reader);
                    obj = singlePriceModelProto4;
                }
                // A null id keeps any existing value, but idSpecified still becomes true.
                string text = reader.ReadString();
                if (text != null)
                {
                    obj.id = text;
                }
                obj.idSpecified = true;
            }
        }
        // An empty SinglePriceModelProto message yields a fresh registered instance instead of
        // null.
        if (obj == null)
        {
            SinglePriceModelProto singlePriceModelProto5 = new SinglePriceModelProto();
            ProtoReader.NoteObject(singlePriceModelProto5, reader);
            obj = singlePriceModelProto5;
        }
        return obj;
    }

    /// <summary>
    /// Writes a SoundProto with field 1 clip as a nested AssetBundleEntryProto, field 2 pitch and
    /// field 3 volume as 32-bit floats.
    /// </summary>
    private static void Write(SoundProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SoundProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SoundProto), obj.GetType());
        }
        // clip has no Specified flag; it is written whenever it is non-null.
        AssetBundleEntryProto clip = obj.clip;
        if (clip != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens a length-prefixed section and EndSubItem closes it once the
            // nested Write has finished, so the two calls must stay paired around the recursive
            // Write.
            SubItemToken token = ProtoWriter.StartSubItem(clip, writer);
            ProtoSerializer.Write(clip, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.pitchSpecified)
        {
            float value = obj.pitch;
            // Fixed32 writes four little-endian bytes of the IEEE single; example: pitch 1.0
            // becomes header 15 then 00 00 80 3F.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value, writer);
        }
        if (obj.volumeSpecified)
        {
            float value2 = obj.volume;
            // volume uses the same Fixed32 encoding under field 3, header byte 1D.
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(value2, writer);
        }
        // Extension data follows the known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills a SoundProto: field 1 clip, field 2 pitch, field 3 volume, other numbers kept as
    /// extension data.
    /// </summary>
    private static SoundProto Read(SoundProto obj, ProtoReader reader)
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
                            SoundProto soundProto = new SoundProto();
                            ProtoReader.NoteObject(soundProto, reader);
                            obj = soundProto;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            SoundProto soundProto2 = new SoundProto();
                            ProtoReader.NoteObject(soundProto2, reader);
                            obj = soundProto2;
                        }
                        // ReadSingle matches the Fixed32 encoding Write uses for volume and marks
                        // volumeSpecified.
                        float num2 = reader.ReadSingle();
                        obj.volume = num2;
                        obj.volumeSpecified = true;
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        SoundProto soundProto3 = new SoundProto();
                        ProtoReader.NoteObject(soundProto3, reader);
                        obj = soundProto3;
                    }
                    // pitch is read the same way as volume and marks pitchSpecified.
                    float num3 = reader.ReadSingle();
                    obj.pitch = num3;
                    obj.pitchSpecified = true;
                }
            }
            else
            {
                if (obj == null)
                {
                    SoundProto soundProto4 = new SoundProto();
                    ProtoReader.NoteObject(soundProto4, reader);
                    obj = soundProto4;
                }
                // The existing clip is passed into the nested Read so the sub-message merges into
                // it; a null result leaves clip unchanged.
                AssetBundleEntryProto assetBundleEntryProto = obj.clip;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                AssetBundleEntryProto assetBundleEntryProto2 = ProtoSerializer.Read(assetBundleEntryProto, reader);
                ProtoReader.EndSubItem(token, reader);
                AssetBundleEntryProto assetBundleEntryProto3 = assetBundleEntryProto2;
                if (assetBundleEntryProto3 != null)
                {
                    obj.clip = assetBundleEntryProto3;
                }
            }
        }
        // An empty SoundProto message still yields a new registered instance.
        if (obj == null)
        {
            SoundProto soundProto5 = new SoundProto();
            ProtoReader.NoteObject(soundProto5, reader);
            obj = soundProto5;
        }
        return obj;
    }

    /// <summary>
    /// Writes a SpecialPerkScheduleProto with field 1 id, field 2 paramId and field 3 time as a
    /// nested MinMaxProto.
    /// </summary>
    private static void Write(SpecialPerkScheduleProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SpecialPerkScheduleProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SpecialPerkScheduleProto), obj.GetType());
        }
        if (obj.idSpecified)
        {
            // id and paramId are each written only when both the Specified flag is set and the
            // string is non-null.
            string value = obj.id;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
        }
        if (obj.paramIdSpecified)
        {
            string value2 = obj.paramId;
            if (value2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value2, writer);
            }
        }
        // time has no Specified flag and is written whenever non-null, as a length-prefixed
        // MinMaxProto.
        MinMaxProto time = obj.time;
        if (time != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(time, writer);
            ProtoSerializer.Write(time, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Unknown fields captured on an earlier Read are appended after the known ones.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills a SpecialPerkScheduleProto: field 1 id, field 2 paramId, field 3 time, other numbers
    /// kept as extension data.
    /// </summary>
    private static SpecialPerkScheduleProto Read(SpecialPerkScheduleProto obj, ProtoReader reader)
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
                        // Unrecognised numbers are kept on the object as extension data.
                        if (obj == null)
                        {
                            SpecialPerkScheduleProto specialPerkScheduleProto = new SpecialPerkScheduleProto();
                            ProtoReader.NoteObject(specialPerkScheduleProto, reader);
                            obj = specialPerkScheduleProto;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else
                    {
                        if (obj == null)
                        {
                            SpecialPerkScheduleProto specialPerkScheduleProto2 = new SpecialPerkScheduleProto();
                            ProtoReader.NoteObject(specialPerkScheduleProto2, reader);
                            obj = specialPerkScheduleProto2;
                        }
                        // The existing time is passed in so the MinMaxProto sub-message merges
                        // into it; only a non-null result replaces it.
                        MinMaxProto minMaxProto = obj.time;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        MinMaxProto minMaxProto2 = ProtoSerializer.Read(minMaxProto, reader);
                        ProtoReader.EndSubItem(token, reader);
                        MinMaxProto minMaxProto3 = minMaxProto2;
                        if (minMaxProto3 != null)
                        {
                            obj.time = minMaxProto3;
                        }
                    }
                }
                else
                {
                    if (obj == null)
                    {
                        SpecialPerkScheduleProto specialPerkScheduleProto3 = new SpecialPerkScheduleProto();
                        ProtoReader.NoteObject(specialPerkScheduleProto3, reader);
                        obj = specialPerkScheduleProto3;
                    }
                    // paramId follows the usual string rule: null keeps the old value,
                    // paramIdSpecified is set regardless.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.paramId = text;
                    }
                    obj.paramIdSpecified = true;
                }
            }
            else
            {
                if (obj == null)
                {
                    SpecialPerkScheduleProto specialPerkScheduleProto4 = new SpecialPerkScheduleProto();
                    ProtoReader.NoteObject(specialPerkScheduleProto4, reader);
                    obj = specialPerkScheduleProto4;
                }
                // id is field 1; a null result keeps any id the caller's object already had.
                string text2 = reader.ReadString();
                if (text2 != null)
                {
                    obj.id = text2;
                }
                obj.idSpecified = true;
            }
        }
        // An empty SpecialPerkScheduleProto message yields a fresh instance instead of null.
        if (obj == null)
        {
            SpecialPerkScheduleProto specialPerkScheduleProto5 = new SpecialPerkScheduleProto();
            ProtoReader.NoteObject(specialPerkScheduleProto5, reader);
            obj = specialPerkScheduleProto5;
        }
        return obj;
    }

    /// <summary>
    /// Writes a SpecialPerksProto with field 1 additionalShuffles as a repeated nested message and
    /// field 2 id.
    /// </summary>
    private static void Write(SpecialPerksProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(SpecialPerksProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(SpecialPerksProto), obj.GetType());
        }
        // Each element is written as its own field-1 entry with its own header and length prefix,
        // so three shuffles produce three consecutive field-1 sub-messages; a null or empty list
        // writes nothing for field 1.
        List<AdditionalShuffleProto> additionalShuffles = obj.additionalShuffles;
        if (additionalShuffles != null)
        {
            foreach (AdditionalShuffleProto value in additionalShuffles)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                ProtoSerializer.Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // id is field 2 and is written after the list, keeping field numbers in ascending order.
        if (obj.idSpecified)
        {
            string value2 = obj.id;
            if (value2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value2, writer);
            }
        }
        // Extension data goes last, after the repeated list and the id.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fills a SpecialPerksProto: field 1 adds AdditionalShuffleProto elements to a list, field 2
    /// is id, other numbers are kept as extension data.
    /// </summary>
    private static SpecialPerksProto Read(SpecialPerksProto obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    // Unrecognised field numbers create the object if needed and store the field
                    // as extension data.
                    if (obj == null)
                    {
                        SpecialPerksProto specialPerksProto = new SpecialPerksProto();
                        ProtoReader.NoteObject(specialPerksProto, reader);
                        obj = specialPerksProto;
                    }
                    reader.AppendExtensionData(obj);
                }
                else
                {
                    if (obj == null)
                    {
                        SpecialPerksProto specialPerksProto2 = new SpecialPerksProto();
                        ProtoReader.NoteObject(specialPerksProto2, reader);
                        obj = specialPerksProto2;
                    }
                    // A null id leaves the existing value, while idSpecified still becomes true.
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
                    SpecialPerksProto specialPerksProto3 = new SpecialPerksProto();
                    ProtoReader.NoteObject(specialPerksProto3, reader);
                    obj = specialPerksProto3;
                }
                // When obj already has a list, new elements are appended after the existing ones
                // rather than replacing them.
                List<AdditionalShuffleProto> list = obj.additionalShuffles;
                if (list == null)
                {
                    list = new List<AdditionalShuffleProto>();
                }
                // fieldNumber captures the current header's number, 1, so the inner loop can
                // recognise further entries of the same repeated field.
                int fieldNumber = reader.FieldNumber;
                // TryReadFieldHeader consumes the next header only when it equals fieldNumber, so
                // a run of consecutive field-1 entries is read here and any other header is left
                // for the outer loop. Example: headers 1, 1, 2 read two elements here, then the
                // outer ReadFieldHeader sees field 2.
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // default(AdditionalShuffleProto) is passed so no existing instance is merged
                    // into; each element comes from its own nested Read.
                    AdditionalShuffleProto additionalShuffleProto = ProtoSerializer.Read(default(AdditionalShuffleProto), reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(additionalShuffleProto);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }
        // An empty SpecialPerksProto message still yields a new registered instance, so callers
        // never receive null.
        if (obj == null)
        {
            SpecialPerksProto specialPerksProto4 = new SpecialPerksProto();
            ProtoReader.NoteObject(specialPerksProto4, reader);
            obj = specialPerksProto4;
        }
        return obj;
    }
}
