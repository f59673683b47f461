/*
 * Serializes and deserializes shop content messages to and from the protocol buffer wire format,
 * using protobuf-net's ProtoWriter and ProtoReader inside the partial ProtoSerializer type model.
 * Each Write overload emits an object's present fields in ascending field number. It recurses
 * through the matching overload for nested messages, then appends any unknown fields kept from an
 * earlier read. Each Read overload loops over field headers, creates the target object only when
 * needed, and fills it field by field, with nested messages going through the Read overload for
 * their type. Write and Read for one type share field numbers and wire types, so a change on one
 * side needs the same change on the other.
 */
using System;

    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a shop bundle's eleven known fields. obj must not be null, because GetType is
        /// called on it first. A field is written only when its Specified flag is set and, for
        /// strings, when the value is also non-null, so a flagged null string leaves nothing in the
        /// output.
        /// </summary>
        static void Write(Assets.Code.Model.Proto.Content.ShopBundleProto obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Refuses any derived type. An instance whose runtime type is not exactly
            // ShopBundleProto goes to ThrowUnexpectedSubtype rather than being written with only
            // the fields listed here.
            if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopBundleProto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopBundleProto), obj.GetType());
            if(obj.titleTranslationIdSpecified)
            {
                string val = obj.titleTranslationId;
                if (val != null)
                {
                    // The header packs field number and wire type into one varint as (number << 3)
                    // | type. For field 1 with the length-delimited String type that is (1 << 3) |
                    // 2 = 10, followed by the string's byte length and its bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if(obj.contentTranslationIdSpecified)
            {
                string val = obj.contentTranslationId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if(obj.idSpecified)
            {
                string val = obj.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // Nested messages have no Specified flag, so presence is decided by null alone.
            Assets.Code.Model.Proto.Content.PriceModelProto in_game_price = obj.inGamePrice;
            if(in_game_price != null)
            {
                // A nested message is a length-delimited String-typed field. StartSubItem opens
                // the nested section and returns a token, the recursive Write fills it, and
                // EndSubItem with that same token closes it so its length is recorded. The Start
                // and End calls must stay paired and in this order.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(in_game_price, writer);
                Write(in_game_price, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // Field 5 holds a different message type from field 4. The Write overload that runs is
            // picked by the static type of price.
            Assets.Code.Model.Proto.Content.InAppPurchasePriceProto price = obj.price;
            if(price != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(price, writer);
                Write(price, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.valueMultiplierSpecified)
            {
                float val = obj.valueMultiplier;
                // Floats use Fixed32. The header for field 6 is (6 << 3) | 5 = 53, followed by
                // exactly four bytes of the single-precision value, whatever that value is.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
            }
            if(obj.purchaseLimitSpecified)
            {
                int val = obj.purchaseLimit;
                // An Int32 goes out as a varint. A limit of 5 becomes header (7 << 3) | 0 = 56
                // followed by the single byte 5, while a negative value is sign-extended and takes
                // ten bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.valuePercentSpecified)
            {
                float val = obj.valuePercent;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(val, writer);
            }
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackElementProto> pack_elements = obj.packElements;
            if(pack_elements != null)
            {
                // Each list element gets its own field 9 header and sub-item rather than one
                // packed block. An empty list writes nothing, and a list of three writes three
                // consecutive field 9 entries that Read gathers back one at a time.
                foreach(Assets.Code.Model.Proto.Content.PackElementProto item in pack_elements)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Fields 10 and 11 come after the list to keep ascending order. The Read switch
            // accepts fields in any order, so the order mainly keeps the output stable.
            if(obj.shopModelSpecified)
            {
                string val = obj.shopModel;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if(obj.rewardIdSpecified)
            {
                string val = obj.rewardId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // Appends fields that an earlier Read kept because their numbers were not recognised,
            // so they survive a read and write round trip. They always come after the known
            // fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a shop bundle from the current message or sub-item into obj, or into a new
        /// instance when obj is null, and returns it. When a field arrives more than once, scalars
        /// and strings take the last value, while nested messages are read on top of the existing
        /// instance.
        /// </summary>
        static Assets.Code.Model.Proto.Content.ShopBundleProto Read(Assets.Code.Model.Proto.Content.ShopBundleProto obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item,
            // which ends the loop. Each case must consume its whole field so that the next header
            // lines up.
            while((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The object is created lazily on the first field and passed to NoteObject
                        // to register it with the reader. The same guard repeats in every case
                        // because any field can arrive first.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        {
                            string tmp = reader.ReadString();
                            // A null result does not overwrite the current value, yet the
                            // Specified flag is still set.
                            if(tmp != null) obj.titleTranslationId = tmp;
                            obj.titleTranslationIdSpecified = true;
                        }
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        {
                        string tmp = reader.ReadString();
                        if(tmp != null) obj.contentTranslationId = tmp;
                        obj.contentTranslationIdSpecified = true;
                        }
                        break;
                    case 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        {
                        string tmp = reader.ReadString();
                        if(tmp != null) obj.id = tmp;
                        obj.idSpecified = true;
                        }
                        break;
                    case 4:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                            {
                                // The current inGamePrice is handed to Read so that a later
                                // occurrence of field 4 is read on top of it. The result replaces
                                // the property only when it is non-null.
                                Assets.Code.Model.Proto.Content.PriceModelProto field = obj.inGamePrice;
                                // StartSubItem limits the reader to the nested field's length
                                // until EndSubItem is called with the same token. That is why the
                                // nested Read loop stops at the sub-item's end.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                Assets.Code.Model.Proto.Content.PriceModelProto tmp;
                                tmp = Read(field, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                if(tmp != null) obj.inGamePrice = tmp;
                            }
                        break;
                    case 5:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                            {
                                Assets.Code.Model.Proto.Content.InAppPurchasePriceProto field = obj.price;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                Assets.Code.Model.Proto.Content.InAppPurchasePriceProto tmp;
                                tmp = Read(field, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                if(tmp != null) obj.price = tmp;
                            }
                        break;
                    case 6:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        {
                        // A repeated field 6 simply overwrites the value, so the last occurrence
                        // wins.
                        float tmp = reader.ReadSingle();
                        obj.valueMultiplier = tmp;
                        obj.valueMultiplierSpecified = true;
                        }
                        break;
                    case 7:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        {
                        // ReadInt32 takes the varint form that WriteInt32 produces, including the
                        // ten-byte sign-extended encoding of negatives.
                        int tmp = reader.ReadInt32();
                        obj.purchaseLimit = tmp;
                        obj.purchaseLimitSpecified = true;
                        }
                        break;
                    case 8:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        {
                        float tmp = reader.ReadSingle();
                        obj.valuePercent = tmp;
                        obj.valuePercentSpecified = true;
                        }
                        break;
                    case 9:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                            {
                                System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackElementProto> field = obj.packElements;
                                if(field == null) field = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.PackElementProto>();
                                // The field number is saved so that TryReadFieldHeader can keep
                                // consuming headers with the same number, reading a run of
                                // consecutive field 9 entries in one pass. A header with a
                                // different number is left for the outer loop.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    Assets.Code.Model.Proto.Content.PackElementProto tmp;
                                    // Each element is read starting from null, so every entry is a
                                    // separate instance rather than being merged into an earlier
                                    // one.
                                    tmp = Read(default(Assets.Code.Model.Proto.Content.PackElementProto), reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    field.Add(tmp);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                            }
                        break;
                    case 10:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        {
                        string tmp = reader.ReadString();
                        if(tmp != null) obj.shopModel = tmp;
                        obj.shopModelSpecified = true;
                        }
                        break;
                    case 11:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        {
                        string tmp = reader.ReadString();
                        if(tmp != null) obj.rewardId = tmp;
                        obj.rewardIdSpecified = true;
                        }
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
                        // Unknown field numbers are stored in the object's extension data instead
                        // of being dropped, which lets Write emit them again later.
                        reader.AppendExtensionData(obj);
                        break;
                }
            // With empty input no case runs, so this line guarantees a non-null result: a message
            // with no fields yields a default instance.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopBundleProto(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a shop category: Specified-guarded id, order and translation id, an enum mapped
        /// to fixed wire numbers, repeated item references, and a visibility flag. The exact-type
        /// check comes first, as for the bundle.
        /// </summary>
        static void Write(Assets.Code.Model.Proto.Content.ShopCategoryProto obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopCategoryProto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopCategoryProto), obj.GetType());
            if(obj.idSpecified)
            {
                string val = obj.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if(obj.orderSpecified)
            {
                int val = obj.order;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            if(obj.shopItemTypeSpecified)
            {
                Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto val = obj.shopItemType;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // The enum is written through an explicit table from member to number, 0 through
                // 7, so the wire value does not depend on the enum's underlying values. The header
                // is already written before the switch runs.
                switch (val)
                {
                    case Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_LURE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)(0), writer);
                        break;
                    case Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_BUFF:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)(1), writer);
                        break;
                    case Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_BOOSTER:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)(2), writer);
                        break;
                    case Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_GEAR:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)(3), writer);
                        break;
                    case Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_IN_APP_PURCHASE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)(4), writer);
                        break;
                    case Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_SOFT_CURRENCY:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)(5), writer);
                        break;
                    case Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_SHOP_BUNDLE:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)(6), writer);
                        break;
                    case Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_OFFER_PACK:
                        global::ProtoBuf.ProtoWriter.WriteInt32((int)(7), writer);
                        break;
                    default:
                        // Any value not named above, such as one cast from an out-of-range
                        // integer, goes to ThrowEnumException instead of being written.
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                        break;
                }
            }
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemRefProto> shop_items = obj.shopItems;
            if(shop_items != null)
            {
                foreach(Assets.Code.Model.Proto.Content.ShopItemRefProto item in shop_items)
                {
                    // Writes one field 4 entry per item reference, each a length-delimited
                    // sub-item produced by the ShopItemRefProto overload.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            if(obj.translationIdSpecified)
            {
                string val = obj.translationId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if(obj.visibleSpecified)
            {
                // A boolean is a varint, so visible = true gives header (6 << 3) | 0 = 48 followed
                // by the byte 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(obj.visible, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a shop category using the same lazy creation, merge and extension-data handling as
        /// the bundle reader. Field 3 is accepted only when its number maps to a known enum member.
        /// </summary>
        static Assets.Code.Model.Proto.Content.ShopCategoryProto Read(Assets.Code.Model.Proto.Content.ShopCategoryProto obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // Declared once outside the loop; the field 3 switch assigns it on every path before
            // it is stored.
            Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto tmp_shopItemType;
            while((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopCategoryProto(), reader);
                        {
                        string tmp = reader.ReadString();
                        if(tmp != null) obj.id = tmp;
                        obj.idSpecified = true;
                        }
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopCategoryProto(), reader);
                        {
                        int tmp = reader.ReadInt32();
                        obj.order = tmp;
                        obj.orderSpecified = true;
                        }
                        break;
                    case 3:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopCategoryProto(), reader);
                        {
                        int tmp = reader.ReadInt32();
                        // Maps wire numbers back to members with the same table Write uses; for
                        // example, 6 becomes SHOP_ITEM_TYPE_SHOP_BUNDLE.
                        switch (tmp)
                        {
                            case 0: tmp_shopItemType = Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_LURE; break;
                            case 1: tmp_shopItemType = Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_BUFF; break;
                            case 2: tmp_shopItemType = Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_BOOSTER; break;
                            case 3: tmp_shopItemType = Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_GEAR; break;
                            case 4: tmp_shopItemType = Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_IN_APP_PURCHASE; break;
                            case 5: tmp_shopItemType = Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_SOFT_CURRENCY; break;
                            case 6: tmp_shopItemType = Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_SHOP_BUNDLE; break;
                            case 7: tmp_shopItemType = Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto.SHOP_ITEM_TYPE_OFFER_PACK; break;
                            default:
                                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto), tmp);
                                // C# requires the variable to be definitely assigned here, and the
                                // compiler cannot tell whether the preceding call returns.
                                tmp_shopItemType = default;
                                break;
                        }
                        obj.shopItemType = tmp_shopItemType;
                        obj.shopItemTypeSpecified = true;
                        }
                        break;
                    case 4:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopCategoryProto(), reader);
                            {
                                System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemRefProto> field = obj.shopItems;
                                if(field == null) field = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ShopItemRefProto>();
                                // Consecutive field 4 entries are read in one pass, the same way
                                // as field 9 of the bundle.
                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                    Assets.Code.Model.Proto.Content.ShopItemRefProto tmp;
                                    tmp = Read(default(Assets.Code.Model.Proto.Content.ShopItemRefProto), reader);
                                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    field.Add(tmp);
                                } while (reader.TryReadFieldHeader(fieldNumber));
                            }
                        break;
                    case 5:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopCategoryProto(), reader);
                        {
                        string tmp = reader.ReadString();
                        if(tmp != null) obj.translationId = tmp;
                        obj.translationIdSpecified = true;
                        }
                        break;
                    case 6:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopCategoryProto(), reader);
                        // Read straight into visible, so a later field 6 overwrites an earlier
                        // one.
                        obj.visible = reader.ReadBoolean();
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopCategoryProto(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopCategoryProto(), reader);
            return obj;
        }
        /// <summary>
        /// Writes an item's id and optional price model, then any kept unknown fields. It follows
        /// the same pattern as the bundle writer, with just two known fields.
        /// </summary>
        static void Write(Assets.Code.Model.Proto.Content.ShopItemForFisheryProto obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopItemForFisheryProto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopItemForFisheryProto), obj.GetType());
            if(obj.idSpecified)
            {
                string val = obj.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // The price model is written only when it is non-null, because nested messages carry
            // no Specified flag.
            Assets.Code.Model.Proto.Content.PriceModelProto priceModel = obj.priceModel;
            if(priceModel != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(priceModel, writer);
                Write(priceModel, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads an id and a price model. Field 2 is read on top of any priceModel obj already
        /// holds, and unknown numbers go to extension data.
        /// </summary>
        static Assets.Code.Model.Proto.Content.ShopItemForFisheryProto Read(Assets.Code.Model.Proto.Content.ShopItemForFisheryProto obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopItemForFisheryProto(), reader);
                        {
                        string tmp = reader.ReadString();
                        if(tmp != null) obj.id = tmp;
                        obj.idSpecified = true;
                        }
                        break;
                    case 2:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopItemForFisheryProto(), reader);
                            {
                                Assets.Code.Model.Proto.Content.PriceModelProto field = obj.priceModel;
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                Assets.Code.Model.Proto.Content.PriceModelProto tmp;
                                tmp = Read(field, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                if(tmp != null) obj.priceModel = tmp;
                            }
                        break;
                    default:
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopItemForFisheryProto(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            // Returns a non-null instance even when the input holds no fields.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ShopItemForFisheryProto(), reader);
            return obj;
        }
        /// <summary>
        /// Writes a shop item's ten known fields in ascending order, mixing Specified-guarded
        /// booleans and strings with null-guarded nested messages, then any kept unknown fields.
        /// </summary>
        static void Write(Assets.Code.Model.Proto.Content.ShopItemProto obj, global::ProtoBuf.ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ShopItemProto)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ShopItemProto), obj.GetType());
            if(obj.bestOfferSpecified)
            {
                bool val = obj.bestOffer;
                // Field 1 is a varint boolean, so true is written as the bytes 8 and then 1.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // defaultPrice uses the same PriceModelProto writer as the bundle's in-game price and
            // the fishery item's price model.
            Assets.Code.Model.Proto.Content.PriceModelProto defaultPrice = obj.defaultPrice;
            if(defaultPrice != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(defaultPrice, writer);
                Write(defaultPrice, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.frameColorSpecified)
            {
                string val = obj.frameColor;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if(obj.idSpecified)
            {
                string val = obj.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // Both icon fields, 5 and 9, use the AssetBundleEntryProto writer. Each is its own
            // sub-item, so one can be present without the other.
            Assets.Code.Model.Proto.Content.AssetBundleEntryProto largeIconAssetBundleEntry = obj.largeIconAssetBundleEntry;
            if(largeIconAssetBundleEntry != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(largeIconAssetBundleEntry, writer);
                Write(largeIconAssetBundleEntry, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.lockIdSpecified)
            {
                string val = obj.lockId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            if(obj.mostPopularSpecified)
            {
                bool val = obj.mostPopular;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(val, writer);
            }
            // reward is a plain string in this message, written under field 8 only when it is both
            // flagged and non-null.
            if(obj.rewardSpecified)
            {
                string val = obj.reward;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            Assets.Code.Model.Proto.Content.AssetBundleEntryProto smallIconAssetBundleEntry = obj.smallIconAssetBundleEntry;
            if(smallIconAssetBundleEntry != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(smallIconAssetBundleEntry, writer);
                Write(smallIconAssetBundleEntry, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            if(obj.translationIdSpecified)
            {
                string val = obj.translationId;
                if (val != null)
                {
                    // The header for field 10 is (10 << 3) | 2 = 82, which still fits in one
                    // varint byte, as it does for every field number up to 15.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // Unknown fields kept from an earlier read come last, after field 10.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
