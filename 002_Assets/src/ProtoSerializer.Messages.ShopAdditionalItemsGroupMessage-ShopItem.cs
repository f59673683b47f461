/*
 * Encodes and decodes several shop messages in the protocol buffer wire format for a protobuf-net
 * TypeModel, using static Write and Read overloads picked by parameter type. Each Write emits its
 * known fields in ascending field number. It nests child messages inside length-delimited
 * sub-items, then replays any extension data kept from an earlier read. Each Read loops over field
 * headers until the reader reports zero, creates its target object on first need and again at the
 * end so it never returns null, and keeps unrecognized fields as extension data. Enum values go
 * through explicit tables of wire numbers, and any value outside a table throws.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes a group message: field 1 holds repeated ShopItem sub-messages, field 2 holds
    /// lifetime, field 3 holds newItemsCount, and every other number goes to extension data.
    /// Callers in this document pass null for a, so the instance is built here on the first field
    /// or at the end.
    /// </summary>
    private static ShopAdditionalItemsGroupMessage Read(ShopAdditionalItemsGroupMessage a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the input or at the end of the enclosing
        // sub-item. That zero is what stops this loop when the method runs as a nested read
        // bounded by StartSubItem.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // Any field may arrive first, so each case repeats this lazy creation and
                    // registers the new instance with the reader through NoteObject before filling
                    // it.
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopAdditionalItemsGroupMessage(), b);
                    List<ShopItem> items = a.items;
                    if (items == null)
                        items = new List<ShopItem>();
                    // The current field number is saved so the loop below can keep taking
                    // back-to-back entries of the same repeated field without returning to the
                    // outer switch.
                    int fieldNumber = b.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it carries the saved
                    // number and otherwise leaves it for the outer loop. For example, headers 1,
                    // 1, 2 read two items in one pass and then fall through to lifetime.
                    do
                    {
                        // StartSubItem reads the length prefix and bounds the reader to it, so the
                        // nested Read ends at this item's last byte instead of running into the
                        // parent's next field.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        ShopItem item = Read((ShopItem)null, b);
                        ProtoReader.EndSubItem(token, b);
                        items.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 2:
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopAdditionalItemsGroupMessage(), b);
                    // lifetime sets its specified flag, so an explicit zero can be told apart from
                    // an absent field. newItemsCount has no such flag, so a zero on the wire and a
                    // missing field 3 look the same afterwards.
                    a.lifetime = b.ReadInt32();
                    a.lifetimeSpecified = true;
                    continue;
                case 3:
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopAdditionalItemsGroupMessage(), b);
                    a.newItemsCount = b.ReadInt32();
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopAdditionalItemsGroupMessage(), b);
                    // Unknown field numbers are stored on the instance through IExtensible rather
                    // than dropped, so a later Write can emit them again through
                    // AppendExtensionData.
                    b.AppendExtensionData((IExtensible)a);
                    continue;
            }
        }
        // This branch is reached when the input holds no fields at all. An empty message still
        // decodes to a fresh instance.
        if (a == null)
            ProtoReader.NoteObject(a = new ShopAdditionalItemsGroupMessage(), b);
        return a;
    }

    /// <summary>
    /// Writes lures as field 1 and premiumBoosters as field 2, both repeated group sub-messages,
    /// and boosters as field 3, repeated strings. The repeated fields are not packed, so every
    /// element carries its own header. A null list and an empty list both write nothing and so read
    /// back alike.
    /// </summary>
    private static void Write(ShopAdditionalItemsMessage a, ProtoWriter b)
    {
        // Only the exact declared type is accepted. An instance of a derived type throws, because
        // this routine writes only the fields listed here.
        if ((object)a.GetType() != (object)typeof(ShopAdditionalItemsMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof(ShopAdditionalItemsMessage), a.GetType());
        List<ShopAdditionalItemsGroupMessage> lures = a.lures;
        if (lures != null)
        {
            foreach (ShopAdditionalItemsGroupMessage a1 in lures)
            {
                // WireType.String marks a length-delimited value, so the header for field 1 is (1
                // << 3) | 2 = 10. StartSubItem opens the nested frame, and EndSubItem completes
                // its length once the nested Write returns.
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem((object)a1, b);
                Write(a1, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        List<ShopAdditionalItemsGroupMessage> premiumBoosters = a.premiumBoosters;
        if (premiumBoosters != null)
        {
            foreach (ShopAdditionalItemsGroupMessage a1 in premiumBoosters)
            {
                // Same framing as the lures loop but under field 2, whose header is (2 << 3) | 2 =
                // 18. A reader tells the two lists apart by field number alone.
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem((object)a1, b);
                Write(a1, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        List<string> boosters = a.boosters;
        if (boosters != null)
        {
            foreach (string str in boosters)
            {
                // Each booster string is its own field 3 entry: header (3 << 3) | 2 = 26, then the
                // length-prefixed text, with no sub-item token because a string is not a nested
                // message.
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(str, b);
            }
        }
        // Extension data captured by an earlier Read is written after every known field, so
        // unknown fields survive a read and write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }

    /// <summary>
    /// Mirrors the Write above. Fields 1 and 2 decode runs of group sub-messages through the group
    /// Read, field 3 decodes runs of strings, and any other number goes to extension data.
    /// </summary>
    private static ShopAdditionalItemsMessage Read(ShopAdditionalItemsMessage a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopAdditionalItemsMessage(), b);
                    List<ShopAdditionalItemsGroupMessage> lures = a.lures;
                    if (lures == null)
                        lures = new List<ShopAdditionalItemsGroupMessage>();
                    // Entries of one repeated field that arrive apart, such as 1, 2, 1, are
                    // handled by entering this case again for the later run.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        ShopAdditionalItemsGroupMessage a1 = Read((ShopAdditionalItemsGroupMessage)null, b);
                        ProtoReader.EndSubItem(token, b);
                        lures.Add(a1);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 2:
                {
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopAdditionalItemsMessage(), b);
                    List<ShopAdditionalItemsGroupMessage> premiumBoosters = a.premiumBoosters;
                    if (premiumBoosters == null)
                        premiumBoosters = new List<ShopAdditionalItemsGroupMessage>();
                    // Same run-reading loop as field 1, bound to field 2. The saved number keeps a
                    // following field 1 or 3 header from being taken into this run.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        ShopAdditionalItemsGroupMessage a1 = Read((ShopAdditionalItemsGroupMessage)null, b);
                        ProtoReader.EndSubItem(token, b);
                        premiumBoosters.Add(a1);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 3:
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopAdditionalItemsMessage(), b);
                    List<string> boosters = a.boosters;
                    if (boosters == null)
                        boosters = new List<string>();
                    // Strings need no sub-item token: ReadString consumes the length prefix and
                    // the text directly, and the same do-while takes consecutive field 3 entries.
                    int fieldNumber1 = b.FieldNumber;
                    do
                        boosters.Add(b.ReadString());
                    while (b.TryReadFieldHeader(fieldNumber1));
                    continue;
                default:
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopAdditionalItemsMessage(), b);
                    b.AppendExtensionData((IExtensible)a);
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject(a = new ShopAdditionalItemsMessage(), b);
        return a;
    }

    /// <summary>
    /// Writes field 1 on every call, then fields 2 to 5 only when their specified flags are set, in
    /// ascending order, and extension data last.
    /// </summary>
    private static void Write(ShopEnterRequest a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(ShopEnterRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(ShopEnterRequest), a.GetType());
        // The source field is written on every call, with no specified flag. A source never set
        // goes out as its enum default, and if that default is not one of the listed names,
        // the call throws.
        ShopEnterRequest.EnterSource source = a.source;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // For example, ESCity goes out as header byte 8, from (1 << 3) | 0 for a varint, followed
        // by the value 5. The header is already written before this switch, so an unknown value
        // throws after a partial field.
        switch (source)
        {
            case ShopEnterRequest.EnterSource.ESTimer:
                ProtoWriter.WriteInt32(1, b);
                break;
            case ShopEnterRequest.EnterSource.ESEconomicsGift:
                ProtoWriter.WriteInt32(2, b);
                break;
            case ShopEnterRequest.EnterSource.ESNeedResources:
                ProtoWriter.WriteInt32(3, b);
                break;
            case ShopEnterRequest.EnterSource.ESSocial:
                ProtoWriter.WriteInt32(4, b);
                break;
            case ShopEnterRequest.EnterSource.ESCity:
                ProtoWriter.WriteInt32(5, b);
                break;
            case ShopEnterRequest.EnterSource.ESDuelEnd:
                ProtoWriter.WriteInt32(6, b);
                break;
            case ShopEnterRequest.EnterSource.ESDailyGift:
                ProtoWriter.WriteInt32(7, b);
                break;
            case ShopEnterRequest.EnterSource.BUFF_ICON: ProtoWriter.WriteInt32(8, b); break;
            case ShopEnterRequest.EnterSource.CHALLENGES_WINDOW: ProtoWriter.WriteInt32(9, b); break;
            case ShopEnterRequest.EnterSource.EVENT_GOAL: ProtoWriter.WriteInt32(10, b); break;
            case ShopEnterRequest.EnterSource.HC: ProtoWriter.WriteInt32(11, b); break;
            case ShopEnterRequest.EnterSource.MAINSCREEN_BUTTON: ProtoWriter.WriteInt32(12, b); break;
            case ShopEnterRequest.EnterSource.RESOURCE_DEFICENCY: ProtoWriter.WriteInt32(13, b); break;
            case ShopEnterRequest.EnterSource.SC: ProtoWriter.WriteInt32(14, b); break;
            // Any value outside the known sources throws, so an unmapped enum member can
            // never be written.
            default:
                ProtoWriter.ThrowEnumException(b, (object)source);
                break;
        }
        // buffId needs both its flag and a non-null value. If the flag is set but the string is
        // null, nothing is written for field 2.
        if (a.buffIdSpecified)
        {
            string buffId = a.buffId;
            if (buffId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(buffId, b);
            }
        }
        // inDuel is written whenever its flag is set, false included, which goes out as header 24
        // and varint 0.
        if (a.inDuelSpecified)
        {
            bool inDuel = a.inDuel;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteBoolean(inDuel, b);
        }
        // The resource table runs separately from the source table. For example, UPGRADE_LURE
        // writes header (4 << 3) | 0 = 32 and then 16, while CREATE_CLAN writes 32 and then 9.
        if (a.resourceSpecified)
        {
            ShopEnterRequest.Resource resource = a.resource;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            switch (resource)
            {
                case ShopEnterRequest.Resource.RTTimer:
                    ProtoWriter.WriteInt32(1, b);
                    break;
                case ShopEnterRequest.Resource.RTItem:
                    ProtoWriter.WriteInt32(2, b);
                    break;
                case ShopEnterRequest.Resource.RTPlayerLevel:
                    ProtoWriter.WriteInt32(3, b);
                    break;
                case ShopEnterRequest.Resource.RTSpecialCard:
                    ProtoWriter.WriteInt32(4, b);
                    break;
                case ShopEnterRequest.Resource.RTPointsSum:
                    ProtoWriter.WriteInt32(5, b);
                    break;
                case ShopEnterRequest.Resource.RTPointsToNextLevel:
                    ProtoWriter.WriteInt32(6, b);
                    break;
                case ShopEnterRequest.Resource.RTLockMap:
                    ProtoWriter.WriteInt32(7, b);
                    break;
                case ShopEnterRequest.Resource.RTDailyGift:
                    ProtoWriter.WriteInt32(8, b);
                    break;
                case ShopEnterRequest.Resource.CREATE_CLAN: ProtoWriter.WriteInt32(9, b); break;
                case ShopEnterRequest.Resource.INSTANT_BOOSTER: ProtoWriter.WriteInt32(10, b); break;
                case ShopEnterRequest.Resource.RED_RAW_PROPERTY: ProtoWriter.WriteInt32(11, b); break;
                case ShopEnterRequest.Resource.REFILL: ProtoWriter.WriteInt32(12, b); break;
                case ShopEnterRequest.Resource.SHOP_ITEM: ProtoWriter.WriteInt32(13, b); break;
                case ShopEnterRequest.Resource.SHUFFLE_PERK: ProtoWriter.WriteInt32(14, b); break;
                case ShopEnterRequest.Resource.UPGRADE_EXTENDED_GEAR: ProtoWriter.WriteInt32(15, b); break;
                case ShopEnterRequest.Resource.UPGRADE_LURE: ProtoWriter.WriteInt32(16, b); break;
                default:
                    ProtoWriter.ThrowEnumException(b, (object)resource);
                    break;
            }
        }
        // shopItemId follows the same flag and null rule as buffId, under field 5 with header (5
        // << 3) | 2 = 42.
        if (a.shopItemIdSpecified)
        {
            string shopItemId = a.shopItemId;
            if (shopItemId != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                ProtoWriter.WriteString(shopItemId, b);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }

    private static ShopEnterRequest Read(ShopEnterRequest a, ProtoReader b)
    {
        // enterSource and resource live outside the loop. Each mapping case assigns one before it
        // is copied into the instance, and an unmapped number throws before any copy happens.
        ShopEnterRequest.EnterSource enterSource = default(ShopEnterRequest.EnterSource);
        ShopEnterRequest.Resource resource = default(ShopEnterRequest.Resource);
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopEnterRequest(), b);
                    int value = b.ReadInt32();
                    // Numbers 1 to 14 map to the sources. Zero, negative or larger values throw, so
                    // a message from a schema with an added source cannot be read here.
                    switch (value)
                    {
                        case 1:
                            enterSource = ShopEnterRequest.EnterSource.ESTimer;
                            break;
                        case 2:
                            enterSource = ShopEnterRequest.EnterSource.ESEconomicsGift;
                            break;
                        case 3:
                            enterSource = ShopEnterRequest.EnterSource.ESNeedResources;
                            break;
                        case 4:
                            enterSource = ShopEnterRequest.EnterSource.ESSocial;
                            break;
                        case 5:
                            enterSource = ShopEnterRequest.EnterSource.ESCity;
                            break;
                        case 6:
                            enterSource = ShopEnterRequest.EnterSource.ESDuelEnd;
                            break;
                        case 7:
                            enterSource = ShopEnterRequest.EnterSource.ESDailyGift;
                            break;
                        case 8: enterSource = ShopEnterRequest.EnterSource.BUFF_ICON; break;
                        case 9: enterSource = ShopEnterRequest.EnterSource.CHALLENGES_WINDOW; break;
                        case 10: enterSource = ShopEnterRequest.EnterSource.EVENT_GOAL; break;
                        case 11: enterSource = ShopEnterRequest.EnterSource.HC; break;
                        case 12: enterSource = ShopEnterRequest.EnterSource.MAINSCREEN_BUTTON; break;
                        case 13: enterSource = ShopEnterRequest.EnterSource.RESOURCE_DEFICENCY; break;
                        case 14: enterSource = ShopEnterRequest.EnterSource.SC; break;
                        default:
                            b.ThrowEnumException(typeof(ShopEnterRequest.EnterSource), value);
                            break;
                    }
                    // source has no specified flag, so this copy is the only trace that field 1
                    // was seen. A message without field 1 leaves source as the new instance holds
                    // it.
                    a.source = enterSource;
                    continue;
                }
                case 2:
                {
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopEnterRequest(), b);
                    // The flag is set on every field 2 read, but buffId is replaced only when the
                    // decoded string is not null. Otherwise it keeps its earlier value.
                    string str = b.ReadString();
                    if (str != null)
                        a.buffId = str;
                    a.buffIdSpecified = true;
                    continue;
                }
                case 3:
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopEnterRequest(), b);
                    // The flag is set together with the value, so a decoded false still counts as
                    // present and is written again by Write.
                    a.inDuel = b.ReadBoolean();
                    a.inDuelSpecified = true;
                    continue;
                case 4:
                {
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopEnterRequest(), b);
                    // Resource values run from 1 to 16, two more than the sources. Anything else
                    // throws.
                    int value = b.ReadInt32();
                    switch (value)
                    {
                        case 1:
                            resource = ShopEnterRequest.Resource.RTTimer;
                            break;
                        case 2:
                            resource = ShopEnterRequest.Resource.RTItem;
                            break;
                        case 3:
                            resource = ShopEnterRequest.Resource.RTPlayerLevel;
                            break;
                        case 4:
                            resource = ShopEnterRequest.Resource.RTSpecialCard;
                            break;
                        case 5:
                            resource = ShopEnterRequest.Resource.RTPointsSum;
                            break;
                        case 6:
                            resource = ShopEnterRequest.Resource.RTPointsToNextLevel;
                            break;
                        case 7:
                            resource = ShopEnterRequest.Resource.RTLockMap;
                            break;
                        case 8:
                            resource = ShopEnterRequest.Resource.RTDailyGift;
                            break;
                        case 9: resource = ShopEnterRequest.Resource.CREATE_CLAN; break;
                        case 10: resource = ShopEnterRequest.Resource.INSTANT_BOOSTER; break;
                        case 11: resource = ShopEnterRequest.Resource.RED_RAW_PROPERTY; break;
                        case 12: resource = ShopEnterRequest.Resource.REFILL; break;
                        case 13: resource = ShopEnterRequest.Resource.SHOP_ITEM; break;
                        case 14: resource = ShopEnterRequest.Resource.SHUFFLE_PERK; break;
                        case 15: resource = ShopEnterRequest.Resource.UPGRADE_EXTENDED_GEAR; break;
                        case 16: resource = ShopEnterRequest.Resource.UPGRADE_LURE; break;
                        default:
                            b.ThrowEnumException(typeof(ShopEnterRequest.Resource), value);
                            break;
                    }
                    // The flag is set only after mapping succeeds. An out-of-range number such as
                    // 17 throws first and leaves resourceSpecified untouched.
                    a.resource = resource;
                    a.resourceSpecified = true;
                    continue;
                }
                case 5:
                {
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopEnterRequest(), b);
                    // Same pattern as field 2: the flag is set on any read, and the value is
                    // replaced only when the string is not null.
                    string str = b.ReadString();
                    if (str != null)
                        a.shopItemId = str;
                    a.shopItemIdSpecified = true;
                    continue;
                }
                default:
                    // Unknown fields are kept on the request too, so fields from a wider schema
                    // are carried through by the Write above.
                    if (a == null)
                        ProtoReader.NoteObject(a = new ShopEnterRequest(), b);
                    b.AppendExtensionData((IExtensible)a);
                    continue;
            }
        }
        if (a == null)
            ProtoReader.NoteObject(a = new ShopEnterRequest(), b);
        return a;
    }

    /// <summary>
    /// This overload writes the enum under field 1 and applies the same 1 to 14 table as the member
    /// case inside ShopEnterRequest.
    /// </summary>
    private static void Write(ShopEnterRequest.EnterSource a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // For example, SC writes header 8 and then 14. As in the member case, the header is out
        // before the switch, so an unlisted value throws after a partial field.
        switch (a)
        {
            case ShopEnterRequest.EnterSource.ESTimer:
                ProtoWriter.WriteInt32(1, b);
                break;
            case ShopEnterRequest.EnterSource.ESEconomicsGift:
                ProtoWriter.WriteInt32(2, b);
                break;
            case ShopEnterRequest.EnterSource.ESNeedResources:
                ProtoWriter.WriteInt32(3, b);
                break;
            case ShopEnterRequest.EnterSource.ESSocial:
                ProtoWriter.WriteInt32(4, b);
                break;
            case ShopEnterRequest.EnterSource.ESCity:
                ProtoWriter.WriteInt32(5, b);
                break;
            case ShopEnterRequest.EnterSource.ESDuelEnd:
                ProtoWriter.WriteInt32(6, b);
                break;
            case ShopEnterRequest.EnterSource.ESDailyGift:
                ProtoWriter.WriteInt32(7, b);
                break;
            case ShopEnterRequest.EnterSource.BUFF_ICON: ProtoWriter.WriteInt32(8, b); break;
            case ShopEnterRequest.EnterSource.CHALLENGES_WINDOW: ProtoWriter.WriteInt32(9, b); break;
            case ShopEnterRequest.EnterSource.EVENT_GOAL: ProtoWriter.WriteInt32(10, b); break;
            case ShopEnterRequest.EnterSource.HC: ProtoWriter.WriteInt32(11, b); break;
            case ShopEnterRequest.EnterSource.MAINSCREEN_BUTTON: ProtoWriter.WriteInt32(12, b); break;
            case ShopEnterRequest.EnterSource.RESOURCE_DEFICENCY: ProtoWriter.WriteInt32(13, b); break;
            case ShopEnterRequest.EnterSource.SC: ProtoWriter.WriteInt32(14, b); break;
            default:
                ProtoWriter.ThrowEnumException(b, (object)a);
                break;
        }
    }

    /// <summary>
    /// Reads a bare varint with no field header of its own and maps it through the 1 to 14 table.
    /// For example, 11 returns HC, while 0 or 15 throws instead of falling back to the enum
    /// default.
    /// </summary>
    private static ShopEnterRequest.EnterSource Read(ShopEnterRequest.EnterSource a, ProtoReader b)
    {
        ShopEnterRequest.EnterSource enterSource = default(ShopEnterRequest.EnterSource);
        int value = b.ReadInt32();
        switch (value)
        {
            case 1:
                enterSource = ShopEnterRequest.EnterSource.ESTimer;
                break;
            case 2:
                enterSource = ShopEnterRequest.EnterSource.ESEconomicsGift;
                break;
            case 3:
                enterSource = ShopEnterRequest.EnterSource.ESNeedResources;
                break;
            case 4:
                enterSource = ShopEnterRequest.EnterSource.ESSocial;
                break;
            case 5:
                enterSource = ShopEnterRequest.EnterSource.ESCity;
                break;
            case 6:
                enterSource = ShopEnterRequest.EnterSource.ESDuelEnd;
                break;
            case 7:
                enterSource = ShopEnterRequest.EnterSource.ESDailyGift;
                break;
            case 8: enterSource = ShopEnterRequest.EnterSource.BUFF_ICON; break;
            case 9: enterSource = ShopEnterRequest.EnterSource.CHALLENGES_WINDOW; break;
            case 10: enterSource = ShopEnterRequest.EnterSource.EVENT_GOAL; break;
            case 11: enterSource = ShopEnterRequest.EnterSource.HC; break;
            case 12: enterSource = ShopEnterRequest.EnterSource.MAINSCREEN_BUTTON; break;
            case 13: enterSource = ShopEnterRequest.EnterSource.RESOURCE_DEFICENCY; break;
            case 14: enterSource = ShopEnterRequest.EnterSource.SC; break;
            default:
                b.ThrowEnumException(typeof(ShopEnterRequest.EnterSource), value);
                break;
        }
        return enterSource;
    }

    /// <summary>
    /// Resource uses its own table of 1 to 16 under field 1. It must stay in step with the copy
    /// inside Write for ShopEnterRequest.
    /// </summary>
    private static void Write(ShopEnterRequest.Resource a, ProtoWriter b)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // For example, SHOP_ITEM writes header 8 and then 13. The header precedes the switch here
        // as well, so an unknown value throws with it already written.
        switch (a)
        {
            case ShopEnterRequest.Resource.RTTimer:
                ProtoWriter.WriteInt32(1, b);
                break;
            case ShopEnterRequest.Resource.RTItem:
                ProtoWriter.WriteInt32(2, b);
                break;
            case ShopEnterRequest.Resource.RTPlayerLevel:
                ProtoWriter.WriteInt32(3, b);
                break;
            case ShopEnterRequest.Resource.RTSpecialCard:
                ProtoWriter.WriteInt32(4, b);
                break;
            case ShopEnterRequest.Resource.RTPointsSum:
                ProtoWriter.WriteInt32(5, b);
                break;
            case ShopEnterRequest.Resource.RTPointsToNextLevel:
                ProtoWriter.WriteInt32(6, b);
                break;
            case ShopEnterRequest.Resource.RTLockMap:
                ProtoWriter.WriteInt32(7, b);
                break;
            case ShopEnterRequest.Resource.RTDailyGift:
                ProtoWriter.WriteInt32(8, b);
                break;
            case ShopEnterRequest.Resource.CREATE_CLAN: ProtoWriter.WriteInt32(9, b); break;
            case ShopEnterRequest.Resource.INSTANT_BOOSTER: ProtoWriter.WriteInt32(10, b); break;
            case ShopEnterRequest.Resource.RED_RAW_PROPERTY: ProtoWriter.WriteInt32(11, b); break;
            case ShopEnterRequest.Resource.REFILL: ProtoWriter.WriteInt32(12, b); break;
            case ShopEnterRequest.Resource.SHOP_ITEM: ProtoWriter.WriteInt32(13, b); break;
            case ShopEnterRequest.Resource.SHUFFLE_PERK: ProtoWriter.WriteInt32(14, b); break;
            case ShopEnterRequest.Resource.UPGRADE_EXTENDED_GEAR: ProtoWriter.WriteInt32(15, b); break;
            case ShopEnterRequest.Resource.UPGRADE_LURE: ProtoWriter.WriteInt32(16, b); break;
            default:
                ProtoWriter.ThrowEnumException(b, (object)a);
                break;
        }
    }

    /// <summary>
    /// Same shape as the EnterSource Read with the 1 to 16 table. For example, 9 returns
    /// CREATE_CLAN, while 17 throws.
    /// </summary>
    private static ShopEnterRequest.Resource Read(ShopEnterRequest.Resource a, ProtoReader b)
    {
        ShopEnterRequest.Resource resource = default(ShopEnterRequest.Resource);
        int value = b.ReadInt32();
        switch (value)
        {
            case 1:
                resource = ShopEnterRequest.Resource.RTTimer;
                break;
            case 2:
                resource = ShopEnterRequest.Resource.RTItem;
                break;
            case 3:
                resource = ShopEnterRequest.Resource.RTPlayerLevel;
                break;
            case 4:
                resource = ShopEnterRequest.Resource.RTSpecialCard;
                break;
            case 5:
                resource = ShopEnterRequest.Resource.RTPointsSum;
                break;
            case 6:
                resource = ShopEnterRequest.Resource.RTPointsToNextLevel;
                break;
            case 7:
                resource = ShopEnterRequest.Resource.RTLockMap;
                break;
            case 8:
                resource = ShopEnterRequest.Resource.RTDailyGift;
                break;
            case 9: resource = ShopEnterRequest.Resource.CREATE_CLAN; break;
            case 10: resource = ShopEnterRequest.Resource.INSTANT_BOOSTER; break;
            case 11: resource = ShopEnterRequest.Resource.RED_RAW_PROPERTY; break;
            case 12: resource = ShopEnterRequest.Resource.REFILL; break;
            case 13: resource = ShopEnterRequest.Resource.SHOP_ITEM; break;
            case 14: resource = ShopEnterRequest.Resource.SHUFFLE_PERK; break;
            case 15: resource = ShopEnterRequest.Resource.UPGRADE_EXTENDED_GEAR; break;
            case 16: resource = ShopEnterRequest.Resource.UPGRADE_LURE; break;
            default:
                b.ThrowEnumException(typeof(ShopEnterRequest.Resource), value);
                break;
        }
        return resource;
    }

    /// <summary>
    /// Writes a shop item: itemId and packId as fields 1 and 2 only when not null, four integers
    /// always, price as a nested field 5 when present, then extension data, all in ascending field
    /// order.
    /// </summary>
    private static void Write(ShopItem a, ProtoWriter b)
    {
        if ((object)a.GetType() != (object)typeof(ShopItem))
            TypeModel.ThrowUnexpectedSubtype(typeof(ShopItem), a.GetType());
        string itemId = a.itemId;
        if (itemId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(itemId, b);
        }
        string packId = a.packId;
        if (packId != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(packId, b);
        }
        // No specified flags guard these integers, so fields 3, 4, 6 and 7 are always on the wire.
        // A zero purchasedLimit still costs two bytes, header 24 and value 0.
        int purchasedLimit = a.purchasedLimit;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(purchasedLimit, b);
        int alreadyBoughtAmount = a.alreadyBoughtAmount;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(alreadyBoughtAmount, b);
        // price is framed as field 5 with header 42, with its own Write nested between
        // StartSubItem and EndSubItem. A null price writes no field 5.
        Price price = a.price;
        if (price != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem((object)price, b);
            Write(price, b);
            ProtoWriter.EndSubItem(token, b);
        }
        int order = a.order;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(order, b);
        // contentAmount is the last known field, header (7 << 3) | 0 = 56. Extension data is
        // appended only after it.
        int contentAmount = a.contentAmount;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(contentAmount, b);
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }
}
