/*
 * Converts several content message types to and from the protobuf wire format through pairs of
 * static Write and Read methods in a partial TypeModel. Each Write checks the exact runtime type
 * and emits the set fields in ascending field-number order. It then appends any unknown fields
 * kept from an earlier read. Each Read loops over field headers until the message ends, creating
 * its target lazily and registering it with the reader. StoryQuestsGroupProto nests
 * StoryQuestProto, which nests StoryQuestLureProto and AssetBundleEntryProto, as length-delimited
 * sub-items bracketed by StartSubItem and EndSubItem. Two enums are mapped to wire integers by
 * explicit switches, so the wire number comes from the switch rather than from the enum's numeric
 * value.
 */
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Writes id as field 1 (a length-delimited string) and store as field 2 (a varint). A field is
    /// emitted only when its Specified flag is set. The id must also be non-null, so an id that is
    /// Specified but null produces no bytes. Unknown fields kept from an earlier read are appended
    /// last, so a read-then-write round trip keeps data this code does not model.
    /// </summary>
    private static void Write(StorePurchasePriceProto obj, ProtoWriter writer)
    {
        // Exact-type check: a subclass instance is rejected here, because only this class's fields
        // would be written and any extra subclass state would be lost without notice.
        if (obj.GetType() != typeof(StorePurchasePriceProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(StorePurchasePriceProto), obj.GetType());
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // Written whenever storeSpecified is set, even for GOOGLE_PLAY, whose wire value 0 equals
        // the varint default. Read sets storeSpecified only when field 2 actually arrives, so
        // presence survives the round trip.
        if (obj.storeSpecified)
        {
            StoreEnumProto store = obj.store;
            // The header goes out before the switch picks the value, so each valid branch must
            // write exactly one varint right after it.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // The wire number is fixed by this switch; Read uses the inverse table, so both tables
            // must change together. For example, CAFE_BAZAAR goes out as 5, and a 5 read back
            // becomes CAFE_BAZAAR. A value outside the eight listed cases goes to
            // ThrowEnumException.
            switch (store)
            {
                case StoreEnumProto.GOOGLE_PLAY:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case StoreEnumProto.APPLE_APP_STORE:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case StoreEnumProto.UNDEFINED:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case StoreEnumProto.EDITOR:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case StoreEnumProto.FACEBOOK:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case StoreEnumProto.CAFE_BAZAAR:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case StoreEnumProto.NUSDK:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case StoreEnumProto.NPSDK:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, (object)store);
                    break;
            }
        }
        // Runs after all known fields, so preserved unknown fields follow them in the output.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of this message or
    /// sub-item. obj is either an existing instance to merge into or null. If null, the instance is
    /// created on the first field seen and registered with NoteObject. It is also created after the
    /// loop if no field arrived, so the result is never null. Fields may come in any order and may
    /// repeat; a later occurrence overwrites an earlier one.
    /// </summary>
    private static StorePurchasePriceProto Read(StorePurchasePriceProto obj, ProtoReader reader)
    {
        // Declared outside the loop and set by the inner switch before each assignment to
        // obj.store.
        StoreEnumProto storeEnumProto1 = default(StoreEnumProto);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The lazy creation is repeated in every case so the object exists before any
                    // property is set, whichever field comes first.
                    if (obj == null)
                    {
                        StorePurchasePriceProto o = new StorePurchasePriceProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    string str = reader.ReadString();
                    // A null string leaves the previous id untouched, yet idSpecified is still set
                    // below. Presence is therefore recorded as soon as field 1 was seen at all.
                    if (str != null)
                    {
                        obj.id = str;
                    }
                    obj.idSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        StorePurchasePriceProto o = new StorePurchasePriceProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    int storeValue = reader.ReadInt32();
                    // Inverse of the table in Write: wire values 0 to 7 map back to the eight
                    // store values, and any other number goes to ThrowEnumException instead of
                    // being stored.
                    switch (storeValue)
                    {
                        case 0:
                            storeEnumProto1 = StoreEnumProto.GOOGLE_PLAY;
                            break;
                        case 1:
                            storeEnumProto1 = StoreEnumProto.APPLE_APP_STORE;
                            break;
                        case 2:
                            storeEnumProto1 = StoreEnumProto.UNDEFINED;
                            break;
                        case 3:
                            storeEnumProto1 = StoreEnumProto.EDITOR;
                            break;
                        case 4:
                            storeEnumProto1 = StoreEnumProto.FACEBOOK;
                            break;
                        case 5:
                            storeEnumProto1 = StoreEnumProto.CAFE_BAZAAR;
                            break;
                        case 6:
                            storeEnumProto1 = StoreEnumProto.NUSDK;
                            break;
                        case 7:
                            storeEnumProto1 = StoreEnumProto.NPSDK;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(StoreEnumProto), storeValue);
                            break;
                    }
                    obj.store = storeEnumProto1;
                    obj.storeSpecified = true;
                    continue;
                // Unrecognised field numbers are not discarded. AppendExtensionData keeps their
                // raw bytes on obj so Write can emit them again.
                default:
                    if (obj == null)
                    {
                        StorePurchasePriceProto o = new StorePurchasePriceProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        // Reached when no field arrived and no target was passed in, for example an empty
        // sub-item. An empty message still produces a registered instance, with no Specified flag
        // set by this method.
        if (obj == null)
        {
            StorePurchasePriceProto o = new StorePurchasePriceProto();
            ProtoReader.NoteObject((object)o, reader);
            obj = o;
        }
        return obj;
    }

    /// <summary>
    /// Writes a StoreValueEnumProto as field 1, a varint, including its own header. The wire
    /// numbers follow the names in string order (EUR_1, EUR_10, EUR_100, EUR_20, EUR_5, EUR_50
    /// become 0 to 5), not the order of their numeric suffixes. So EUR_5 is written as 4 and EUR_10
    /// as 1, and Read must use the same table.
    /// </summary>
    private static void Write(StoreValueEnumProto value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case StoreValueEnumProto.EUR_1:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case StoreValueEnumProto.EUR_10:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case StoreValueEnumProto.EUR_100:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case StoreValueEnumProto.EUR_20:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case StoreValueEnumProto.EUR_5:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case StoreValueEnumProto.EUR_50:
                ProtoWriter.WriteInt32(5, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, (object)value);
                break;
        }
    }

    /// <summary>
    /// Reads only the varint value and no field header, so the caller must already have consumed
    /// the header, unlike Write, which emits one. Wire values 0 to 5 map through the same table as
    /// Write; for example, 3 becomes EUR_20. Any other number goes to ThrowEnumException.
    /// </summary>
    private static StoreValueEnumProto Read(StoreValueEnumProto value, ProtoReader reader)
    {
        StoreValueEnumProto storeValueEnumProto1 = default(StoreValueEnumProto);
        int num = reader.ReadInt32();
        switch (num)
        {
            case 0:
                storeValueEnumProto1 = StoreValueEnumProto.EUR_1;
                break;
            case 1:
                storeValueEnumProto1 = StoreValueEnumProto.EUR_10;
                break;
            case 2:
                storeValueEnumProto1 = StoreValueEnumProto.EUR_100;
                break;
            case 3:
                storeValueEnumProto1 = StoreValueEnumProto.EUR_20;
                break;
            case 4:
                storeValueEnumProto1 = StoreValueEnumProto.EUR_5;
                break;
            case 5:
                storeValueEnumProto1 = StoreValueEnumProto.EUR_50;
                break;
            default:
                reader.ThrowEnumException(typeof(StoreValueEnumProto), num);
                break;
        }
        return storeValueEnumProto1;
    }

    /// <summary>
    /// Writes id as field 1 (only when Specified and non-null) and level as field 2 (a varint,
    /// whenever levelSpecified is set, including a level of 0). The preserved unknown fields
    /// follow.
    /// </summary>
    private static void Write(StoryQuestLureProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(StoryQuestLureProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(StoryQuestLureProto), obj.GetType());
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        if (obj.levelSpecified)
        {
            int level = obj.level;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Uses the same lazy-create, merge-into-obj loop as the other readers. It is also called by
    /// the StoryQuestProto reader for field 7, where obj is that quest's existing requiredLure.
    /// </summary>
    private static StoryQuestLureProto Read(StoryQuestLureProto obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        StoryQuestLureProto o = new StoryQuestLureProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.id = str;
                    }
                    obj.idSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        StoryQuestLureProto o = new StoryQuestLureProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    // A later field 2 replaces an earlier one, following protobuf's
                    // last-value-wins rule for scalars.
                    int num = reader.ReadInt32();
                    obj.level = num;
                    obj.levelSpecified = true;
                    continue;
                default:
                    if (obj == null)
                    {
                        StoryQuestLureProto o = new StoryQuestLureProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        if (obj == null)
        {
            StoryQuestLureProto o = new StoryQuestLureProto();
            ProtoReader.NoteObject((object)o, reader);
            obj = o;
        }
        return obj;
    }

    /// <summary>
    /// Emits StoryQuestProto fields 1 through 9 in ascending number order. Scalars and strings
    /// depend on their Specified flags, with strings also needing to be non-null. Lists and nested
    /// messages depend only on the reference being non-null. Each list element becomes its own
    /// tagged field, so three intro strings yield three field-2 entries and an empty list yields
    /// none.
    /// </summary>
    private static void Write(StoryQuestProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(StoryQuestProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(StoryQuestProto), obj.GetType());
        if (obj.characterIDSpecified)
        {
            string characterId = obj.characterID;
            if (characterId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(characterId, writer);
            }
        }
        // Repeated strings are written unpacked: a header plus a length-prefixed string for each
        // element, in list order.
        List<string> introTranslationsList = obj.introTranslations;
        if (introTranslationsList != null)
        {
            List<string>.Enumerator enumerator = introTranslationsList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(current, writer);
            }
        }
        // Written whenever orderSpecified is set, so an order of 0 is still sent and Read can tell
        // it apart from an absent field.
        if (obj.orderSpecified)
        {
            int order = obj.order;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(order, writer);
        }
        List<string> outroTranslationsList = obj.outroTranslations;
        if (outroTranslationsList != null)
        {
            List<string>.Enumerator enumerator = outroTranslationsList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(current, writer);
            }
        }
        if (obj.questDescriptionIdSpecified)
        {
            string descriptionId = obj.questDescriptionId;
            if (descriptionId != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(descriptionId, writer);
            }
        }
        if (obj.questIDSpecified)
        {
            string questId = obj.questID;
            if (questId != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteString(questId, writer);
            }
        }
        // Nested messages are length-delimited. StartSubItem opens the prefixed body and
        // EndSubItem closes it after the inner Write, fixing its length. The token must go back to
        // the same writer, in this order.
        StoryQuestLureProto requiredLure = obj.requiredLure;
        if (requiredLure != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)requiredLure, writer);
            ProtoSerializer.Write(requiredLure, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Same sub-item pattern for the thumbnail icon, dispatched to the AssetBundleEntryProto
        // overload of Write.
        AssetBundleEntryProto thumbnailIcon = obj.thumbnailIcon;
        if (thumbnailIcon != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object)thumbnailIcon, writer);
            ProtoSerializer.Write(thumbnailIcon, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (obj.titleTranslationIdSpecified)
        {
            string translationId = obj.titleTranslationId;
            if (translationId != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
                ProtoWriter.WriteString(translationId, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a StoryQuestProto, merging into obj when one is passed. String fields 1, 5, 6 and 9
    /// and scalar field 3 overwrite the value and set their Specified flags. Repeated fields 2 and
    /// 4 add elements. Nested fields 7 and 8 are read into the existing child object.
    /// </summary>
    private static StoryQuestProto Read(StoryQuestProto obj, ProtoReader reader)
    {
        int fieldNumber1;
        while ((fieldNumber1 = reader.ReadFieldHeader()) > 0)
        {
            string str;
            switch (fieldNumber1)
            {
                case 1:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.characterID = str;
                    }
                    obj.characterIDSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    List<string> introTranslations = obj.introTranslations;
                    if (introTranslations == null)
                    {
                        introTranslations = new List<string>();
                    }
                    // Remembers the current field number so the loop below keeps reading elements
                    // while the very next header repeats it. TryReadFieldHeader consumes nothing
                    // when the next field differs, so that header is left for the outer loop. For
                    // example, headers 2, 2, 2, 3 add three intro strings here, and field 3 is
                    // then handled by the outer switch.
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        introTranslations.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader((int)fieldNumber2));
                    continue;
                case 3:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    int num = reader.ReadInt32();
                    obj.order = num;
                    obj.orderSpecified = true;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    List<string> outroTranslations = obj.outroTranslations;
                    if (outroTranslations == null)
                    {
                        outroTranslations = new List<string>();
                    }
                    int fieldNumber3 = reader.FieldNumber;
                    do
                    {
                        outroTranslations.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader((int)fieldNumber3));
                    continue;
                case 5:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.questDescriptionId = str;
                    }
                    obj.questDescriptionIdSpecified = true;
                    continue;
                case 6:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.questID = str;
                    }
                    obj.questIDSpecified = true;
                    continue;
                case 7:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    // Passing the current requiredLure lets the nested Read merge into it, so a
                    // second field 7 in the stream updates the same lure instead of replacing it.
                    // When none exists, the nested Read creates one.
                    StoryQuestLureProto requiredLure = obj.requiredLure;
                    // The token bounds the nested Read to this sub-item's length, so its
                    // ReadFieldHeader returns 0 at the sub-item's end. EndSubItem then closes that
                    // boundary and returns to the outer message.
                    SubItemToken token1 = ProtoReader.StartSubItem(reader);
                    StoryQuestLureProto lure = ProtoSerializer.Read(requiredLure, reader);
                    ProtoReader.EndSubItem(token1, reader);
                    StoryQuestLureProto storyQuestLureProto1 = lure;
                    if (storyQuestLureProto1 != null)
                    {
                        obj.requiredLure = storyQuestLureProto1;
                        continue;
                    }
                    continue;
                case 8:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    // Same merge pattern for the thumbnail icon, via the AssetBundleEntryProto
                    // overload of Read.
                    AssetBundleEntryProto thumbnailIcon = obj.thumbnailIcon;
                    SubItemToken token2 = ProtoReader.StartSubItem(reader);
                    AssetBundleEntryProto o1 = ProtoSerializer.Read(thumbnailIcon, reader);
                    ProtoReader.EndSubItem(token2, reader);
                    AssetBundleEntryProto assetBundleEntryProto = o1;
                    if (assetBundleEntryProto != null)
                    {
                        obj.thumbnailIcon = assetBundleEntryProto;
                        continue;
                    }
                    continue;
                case 9:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        obj.titleTranslationId = str;
                    }
                    obj.titleTranslationIdSpecified = true;
                    continue;
                default:
                    if (obj == null)
                    {
                        StoryQuestProto o = new StoryQuestProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        if (obj == null)
        {
            StoryQuestProto o = new StoryQuestProto();
            ProtoReader.NoteObject((object)o, reader);
            obj = o;
        }
        return obj;
    }

    /// <summary>
    /// Writes the group id as field 1 and each StoryQuestProto in storyQuests as a separate
    /// length-delimited field 2. Each one recurses into the StoryQuestProto writer, which in turn
    /// writes its nested lure and icon.
    /// </summary>
    private static void Write(StoryQuestsGroupProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(StoryQuestsGroupProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(StoryQuestsGroupProto), obj.GetType());
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        List<StoryQuestProto> storyQuestsList = obj.storyQuests;
        if (storyQuestsList != null)
        {
            List<StoryQuestProto>.Enumerator enumerator = storyQuestsList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                StoryQuestProto current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
                ProtoSerializer.Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a group: field 1 sets the id, field 2 entries add quests, and unknown fields are kept
    /// as extension data.
    /// </summary>
    private static StoryQuestsGroupProto Read(StoryQuestsGroupProto obj, ProtoReader reader)
    {
        int fieldNumber1;
        while ((fieldNumber1 = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber1)
            {
                case 1:
                    if (obj == null)
                    {
                        StoryQuestsGroupProto o = new StoryQuestsGroupProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.id = str;
                    }
                    obj.idSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        StoryQuestsGroupProto o = new StoryQuestsGroupProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    List<StoryQuestProto> storyQuests = obj.storyQuests;
                    if (storyQuests == null)
                    {
                        storyQuests = new List<StoryQuestProto>();
                    }
                    // Reads consecutive field-2 entries in one pass, one sub-item per element,
                    // stopping at the first header with a different number.
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        List<StoryQuestProto> protoList = storyQuests;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read with a null target, so a fresh StoryQuestProto is
                        // built per entry. Unlike the single nested fields of StoryQuestProto,
                        // repeated entries are never merged into one another.
                        StoryQuestProto storyQuestProto1 = ProtoSerializer.Read((StoryQuestProto)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        StoryQuestProto storyQuestProto2 = storyQuestProto1;
                        protoList.Add(storyQuestProto2);
                    }
                    while (reader.TryReadFieldHeader((int)fieldNumber2));
                    continue;
                default:
                    if (obj == null)
                    {
                        StoryQuestsGroupProto o = new StoryQuestsGroupProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        if (obj == null)
        {
            StoryQuestsGroupProto o = new StoryQuestsGroupProto();
            ProtoReader.NoteObject((object)o, reader);
            obj = o;
        }
        return obj;
    }

    /// <summary>
    /// Writes a boolean named specified as field 1 (a varint 0 or 1) whenever specifiedSpecified is
    /// set. It also writes value as field 2 when valueSpecified is set and the string is non-null.
    /// An explicit specified=false is therefore sent, which differs from leaving field 1 out.
    /// </summary>
    private static void Write(StringProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(StringProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(StringProto), obj.GetType());
        if (obj.specifiedSpecified)
        {
            bool specified = obj.specified;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(specified, writer);
        }
        if (obj.valueSpecified)
        {
            string str = obj.value;
            if (str != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(str, writer);
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 sets both the boolean and its presence flag, field 2 sets the value and
    /// valueSpecified, and anything else is kept as extension data.
    /// </summary>
    private static StringProto Read(StringProto obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        StringProto o = new StringProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    bool flag = reader.ReadBoolean();
                    obj.specified = flag;
                    obj.specifiedSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        StringProto o = new StringProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.value = str;
                    }
                    obj.valueSpecified = true;
                    continue;
                default:
                    if (obj == null)
                    {
                        StringProto o = new StringProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        if (obj == null)
        {
            StringProto o = new StringProto();
            ProtoReader.NoteObject((object)o, reader);
            obj = o;
        }
        return obj;
    }

    /// <summary>
    /// Writes id as field 1, every tag as its own unpacked field-2 string, and weight as field 3 in
    /// the Fixed32 wire type. WriteSingle stores the float's four bytes, so any value, including 0
    /// or a negative number, is written when weightSpecified is set.
    /// </summary>
    private static void Write(TagsCandidateProto obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(TagsCandidateProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(TagsCandidateProto), obj.GetType());
        if (obj.idSpecified)
        {
            string id = obj.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        List<string> tagsList = obj.tagsList;
        if (tagsList != null)
        {
            List<string>.Enumerator enumerator = tagsList.GetEnumerator();
            while (enumerator.MoveNext())
            {
                string current = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(current, writer);
            }
        }
        if (obj.weightSpecified)
        {
            float weight = obj.weight;
            // The Fixed32 wire type must match the ReadSingle on the read side; any other wire
            // type here would make the reader misparse the bytes that follow.
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(weight, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a TagsCandidateProto with the same lazy-create loop as the other readers. Repeated
    /// tags are added in stream order, so tags a, b, c written by Write are read back as a, b, c.
    /// </summary>
    private static TagsCandidateProto Read(TagsCandidateProto obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (obj == null)
                    {
                        TagsCandidateProto o = new TagsCandidateProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.id = str;
                    }
                    obj.idSpecified = true;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        TagsCandidateProto o = new TagsCandidateProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    List<string> tagsList = obj.tagsList;
                    if (tagsList == null)
                    {
                        tagsList = new List<string>();
                    }
                    // Same repeated-field pass as in the quest readers: it ends at the first
                    // header whose number is not 2 and leaves that header for the outer loop.
                    int fieldNumber2 = reader.FieldNumber;
                    do
                    {
                        tagsList.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader((int)fieldNumber2));
                    continue;
                case 3:
                    if (obj == null)
                    {
                        TagsCandidateProto o = new TagsCandidateProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    // Reads the four Fixed32 bytes written by WriteSingle and records presence
                    // through weightSpecified, so a weight of 0.0 is still marked as present.
                    float num = reader.ReadSingle();
                    obj.weight = num;
                    obj.weightSpecified = true;
                    continue;
                default:
                    if (obj == null)
                    {
                        TagsCandidateProto o = new TagsCandidateProto();
                        ProtoReader.NoteObject((object)o, reader);
                        obj = o;
                    }
                    reader.AppendExtensionData((IExtensible)obj);
                    continue;
            }
        }
        // A message with no fields, such as an empty sub-item, still yields a new, registered
        // TagsCandidateProto rather than null.
        if (obj == null)
        {
            TagsCandidateProto o = new TagsCandidateProto();
            ProtoReader.NoteObject((object)o, reader);
            obj = o;
        }
        return obj;
    }
}
