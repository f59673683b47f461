/*
 * Serializes and deserializes several content message types in the protobuf wire format, inside a
 * partial protobuf-net type model. Each Write checks that the object is exactly the declared type.
 * It then emits only the fields whose Specified flag is set, in ascending field-number order, and
 * finally appends any retained extension data. Each Read loops over field headers, creates the
 * object on the first field it meets, sets both value and flag, and keeps unrecognised fields as
 * extension data. StartingPlayerProto nests boosters, lures and wallet resources as
 * length-delimited sub-messages through these same Write and Read overloads. Enums are mapped to
 * fixed integers in both directions, and unknown values raise an enum exception.
 */
using Assets.Code.Model.Proto.Content;
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes id as field 1, level as field 2, rank as field 3 and stars as field 4. A field is
    /// written only when its Specified flag is true, so a zero level with levelSpecified false
    /// produces no bytes at all.
    /// </summary>
    private static void Write(StarsPerRarityPerLevelProto value, ProtoBuf.ProtoWriter writer)
    {
        // The comparison is an exact type match, not an is-check, so a derived instance is passed
        // to ThrowUnexpectedSubtype. A null value fails here with NullReferenceException, because
        // GetType is called on it.
        if (((object)value).GetType() != typeof(StarsPerRarityPerLevelProto)) ThrowUnexpectedSubtype(typeof(StarsPerRarityPerLevelProto), ((object)value).GetType());
        if (value.idSpecified)
        {
            string id;
            // A null string is skipped even when idSpecified is true, so the flag alone does not
            // guarantee the field appears on the wire.
            if ((id = value.id) != null)
            {
                // The header is (1 << 3) | 2, a single byte 0x0A, followed by the UTF-8 length and
                // the bytes of the string.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(id, writer);
            }
        }
        if (value.levelSpecified)
        {
            int level = value.level;
            // Level 5 is written as header (2 << 3) | 0 = 0x10 followed by the varint 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        if (value.rankSpecified)
        {
            string rank;
            if ((rank = value.rank) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(rank, writer);
            }
        }
        if (value.starsSpecified)
        {
            float stars = value.stars;
            // Fixed32 always takes four bytes after the header (4 << 3) | 5 = 0x25, whatever the
            // float value is.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(stars, writer);
        }
        // Extension data goes last, so unknown fields captured by Read are re-emitted after all
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Fills value when one is passed in, otherwise creates an instance. Nested callers pass null
    /// to get a fresh instance.
    /// </summary>
    private static StarsPerRarityPerLevelProto Read(StarsPerRarityPerLevelProto value, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero or less at the end of the message or sub-message, which
        // ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            string text;
            switch (field)
            {
                case 1:
                    // Every case repeats this lazy creation, so an instance exists before any
                    // assignment regardless of which field arrives first. NoteObject registers the
                    // new instance with the reader.
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StarsPerRarityPerLevelProto(), reader);
                    }
                    // A null result leaves the previous id untouched, but idSpecified is still set
                    // to true below.
                    if ((text = reader.ReadString()) != null)
                    {
                        value.id = text;
                    }
                    value.idSpecified = true;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StarsPerRarityPerLevelProto(), reader);
                    }
                    // If field 2 appears more than once, each read overwrites the last, so the
                    // final occurrence wins.
                    int level = reader.ReadInt32();
                    value.level = level;
                    value.levelSpecified = true;
                    continue;
                case 3:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StarsPerRarityPerLevelProto(), reader);
                    }
                    if ((text = reader.ReadString()) != null)
                    {
                        value.rank = text;
                    }
                    value.rankSpecified = true;
                    continue;
                case 4:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StarsPerRarityPerLevelProto(), reader);
                    }
                    float stars = reader.ReadSingle();
                    value.stars = stars;
                    value.starsSpecified = true;
                    continue;
                // Unknown field numbers are stored on the object instead of being discarded, which
                // lets Write reproduce them later.
                default:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StarsPerRarityPerLevelProto(), reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        // A message with no fields still yields a new, empty instance rather than null.
        if (value == null)
        {
            ProtoBuf.ProtoReader.NoteObject(value = new StarsPerRarityPerLevelProto(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes duration as field 1 and start as field 2, both as varints gated by their Specified
    /// flags.
    /// </summary>
    private static void Write(StartDurationRangeProto value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(StartDurationRangeProto)) ThrowUnexpectedSubtype(typeof(StartDurationRangeProto), ((object)value).GetType());
        if (value.durationSpecified)
        {
            // A duration of 300 is written as header 0x08 followed by the varint bytes 0xAC 0x02:
            // the low seven bits 0x2C with the continuation bit set, then 300 >> 7 = 2.
            int duration = value.duration;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(duration, writer);
        }
        if (value.startSpecified)
        {
            int start = value.start;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(start, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    private static StartDurationRangeProto Read(StartDurationRangeProto value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // This single local receives the value for both integer fields before it is copied to
            // duration or start.
            int number;
            switch (field)
            {
                case 1:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartDurationRangeProto(), reader);
                    }
                    // Reading a varint here advances the reader past field 1's payload, which is
                    // required before the next ReadFieldHeader.
                    number = reader.ReadInt32();
                    value.duration = number;
                    value.durationSpecified = true;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartDurationRangeProto(), reader);
                    }
                    number = reader.ReadInt32();
                    value.start = number;
                    value.startSpecified = true;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartDurationRangeProto(), reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            ProtoBuf.ProtoReader.NoteObject(value = new StartDurationRangeProto(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes amount as field 1 (varint), id as field 2 and league as field 3 (strings), each gated
    /// by its Specified flag.
    /// </summary>
    private static void Write(StartingBoosterProto value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(StartingBoosterProto)) ThrowUnexpectedSubtype(typeof(StartingBoosterProto), ((object)value).GetType());
        if (value.amountSpecified)
        {
            // WriteInt32 encodes a negative amount as a ten-byte varint, because the value is
            // sign-extended to 64 bits.
            int amount = value.amount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        }
        if (value.idSpecified)
        {
            string id;
            if ((id = value.id) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(id, writer);
            }
        }
        if (value.leagueSpecified)
        {
            string league;
            if ((league = value.league) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(league, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a booster. StartingPlayerProto's Read calls this with null inside a sub-item, so the
    /// loop stops at the end of that booster's bytes.
    /// </summary>
    private static StartingBoosterProto Read(StartingBoosterProto value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            string text;
            switch (field)
            {
                case 1:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingBoosterProto(), reader);
                    }
                    // The amount is assigned directly, and amountSpecified records that it came
                    // from the wire even when the value is 0.
                    int amount = reader.ReadInt32();
                    value.amount = amount;
                    value.amountSpecified = true;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingBoosterProto(), reader);
                    }
                    if ((text = reader.ReadString()) != null)
                    {
                        value.id = text;
                    }
                    value.idSpecified = true;
                    continue;
                case 3:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingBoosterProto(), reader);
                    }
                    if ((text = reader.ReadString()) != null)
                    {
                        value.league = text;
                    }
                    value.leagueSpecified = true;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingBoosterProto(), reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            ProtoBuf.ProtoReader.NoteObject(value = new StartingBoosterProto(), reader);
        }
        return value;
    }

    /// <summary>
    /// Same layout as the booster writer without the league field: amount is field 1 and id is
    /// field 2.
    /// </summary>
    private static void Write(StartingLureProto value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(StartingLureProto)) ThrowUnexpectedSubtype(typeof(StartingLureProto), ((object)value).GetType());
        if (value.amountSpecified)
        {
            int amount = value.amount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        }
        if (value.idSpecified)
        {
            string id;
            if ((id = value.id) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(id, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a lure, creating it on the first field. An empty sub-message produces a lure with
    /// both Specified flags false.
    /// </summary>
    private static StartingLureProto Read(StartingLureProto value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingLureProto(), reader);
                    }
                    int amount = reader.ReadInt32();
                    value.amount = amount;
                    value.amountSpecified = true;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingLureProto(), reader);
                    }
                    // A null string here leaves id unchanged while idSpecified still becomes true.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.id = text;
                    }
                    value.idSpecified = true;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingLureProto(), reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            ProtoBuf.ProtoReader.NoteObject(value = new StartingLureProto(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes boosters (1), equipedLure (2), id (3), lures (4) and wallet (5). The three lists
    /// become repeated nested messages and the two strings become plain string fields.
    /// </summary>
    private static void Write(StartingPlayerProto value, ProtoBuf.ProtoWriter writer)
    {
        // The check uses the exact type, so a derived player object goes to ThrowUnexpectedSubtype
        // before anything is written.
        if (((object)value).GetType() != typeof(StartingPlayerProto)) ThrowUnexpectedSubtype(typeof(StartingPlayerProto), ((object)value).GetType());
        List<StartingBoosterProto> boosters;
        // A null list writes nothing, and an empty list also writes nothing because the loop body
        // never runs.
        if ((boosters = value.boosters) != null)
        {
            List<StartingBoosterProto>.Enumerator boosterEnumerator;
            for (boosterEnumerator = boosters.GetEnumerator(); boosterEnumerator.MoveNext(); )
            {
                StartingBoosterProto booster = boosterEnumerator.Current;
                // Each element gets its own header with wire type String, because nested messages
                // are length-delimited. Three boosters therefore produce three separate field-1
                // entries.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must bracket the nested Write with the same token,
                // so the writer can fix the length prefix of this element.
                ProtoBuf.SubItemToken boosterToken = ProtoBuf.ProtoWriter.StartSubItem(booster, writer);
                Write(booster, writer);
                ProtoBuf.ProtoWriter.EndSubItem(boosterToken, writer);
            }
        }
        // Written between boosters and lures so that field numbers on the wire stay in ascending
        // order.
        if (value.equipedLureSpecified)
        {
            string equipedLure;
            if ((equipedLure = value.equipedLure) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(equipedLure, writer);
            }
        }
        if (value.idSpecified)
        {
            string id;
            if ((id = value.id) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(id, writer);
            }
        }
        List<StartingLureProto> lures;
        if ((lures = value.lures) != null)
        {
            List<StartingLureProto>.Enumerator lureEnumerator;
            for (lureEnumerator = lures.GetEnumerator(); lureEnumerator.MoveNext(); )
            {
                StartingLureProto lure = lureEnumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken lureToken = ProtoBuf.ProtoWriter.StartSubItem(lure, writer);
                // Resolves to the StartingLureProto overload, which checks the exact type and
                // writes amount and id inside this sub-item.
                Write(lure, writer);
                ProtoBuf.ProtoWriter.EndSubItem(lureToken, writer);
            }
        }
        List<StartingResourceProto> wallet;
        if ((wallet = value.wallet) != null)
        {
            List<StartingResourceProto>.Enumerator walletEnumerator;
            for (walletEnumerator = wallet.GetEnumerator(); walletEnumerator.MoveNext(); )
            {
                StartingResourceProto resource = walletEnumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken resourceToken = ProtoBuf.ProtoWriter.StartSubItem(resource, writer);
                // Each wallet entry is written through the StartingResourceProto overload, which
                // maps the resource enum to its integer.
                Write(resource, writer);
                ProtoBuf.ProtoWriter.EndSubItem(resourceToken, writer);
            }
        }
        // Unknown fields kept from an earlier Read follow the five known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a player, reading each repeated field as a run of consecutive same-number
    /// sub-messages.
    /// </summary>
    private static StartingPlayerProto Read(StartingPlayerProto value, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            List<StartingBoosterProto> boosters;
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            switch (field)
            {
                case 1:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingPlayerProto(), reader);
                    }
                    // Starts from the object's existing booster list if there is one, otherwise
                    // from a new list.
                    boosters = (value.boosters ?? new List<StartingBoosterProto>());
                    // The current field number is saved so that TryReadFieldHeader continues the
                    // loop only while the next header is also field 1.
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<StartingBoosterProto> boosterTarget = boosters;
                        // StartSubItem limits reading to this element's length prefix, so the
                        // nested Read's header loop ends at the element boundary.
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The cast to StartingBoosterProto picks the right overload, and null
                        // makes it create a fresh booster for each element.
                        StartingBoosterProto booster = Read((StartingBoosterProto)null, reader);
                        // EndSubItem must be given the token from StartSubItem, restoring the
                        // outer reader position after the element.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        boosterTarget.Add(booster);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingPlayerProto(), reader);
                    }
                    // A null string leaves equipedLure unchanged, but equipedLureSpecified is
                    // still set.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        value.equipedLure = text;
                    }
                    value.equipedLureSpecified = true;
                    continue;
                case 3:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingPlayerProto(), reader);
                    }
                    text = reader.ReadString();
                    if (text != null)
                    {
                        value.id = text;
                    }
                    value.idSpecified = true;
                    continue;
                case 4:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingPlayerProto(), reader);
                    }
                    // Same pattern as boosters: field 4 elements are read one sub-item at a time
                    // until a different field number appears.
                    List<StartingLureProto> lures = (value.lures ?? new List<StartingLureProto>());
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<StartingLureProto> lureTarget = lures;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        StartingLureProto lure = Read((StartingLureProto)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        lureTarget.Add(lure);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                case 5:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingPlayerProto(), reader);
                    }
                    // Wallet entries (field 5) are decoded through the StartingResourceProto Read,
                    // which also validates the resource enum.
                    List<StartingResourceProto> wallet = (value.wallet ?? new List<StartingResourceProto>());
                    fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<StartingResourceProto> walletTarget = wallet;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        StartingResourceProto resource = Read((StartingResourceProto)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        walletTarget.Add(resource);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingPlayerProto(), reader);
                    }
                    // Unrecognised fields in a player message are kept as extension data.
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            ProtoBuf.ProtoReader.NoteObject(value = new StartingPlayerProto(), reader);
        }
        return value;
    }

    /// <summary>
    /// Writes amount as field 1 and resource as field 2, both varints. The enum is translated
    /// through an explicit switch instead of a cast.
    /// </summary>
    private static void Write(StartingResourceProto value, ProtoBuf.ProtoWriter writer)
    {
        if (((object)value).GetType() != typeof(StartingResourceProto)) ThrowUnexpectedSubtype(typeof(StartingResourceProto), ((object)value).GetType());
        if (value.amountSpecified)
        {
            int amount = value.amount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
        }
        if (value.resourceSpecified)
        {
            // ENERGY, for example, is written as header (2 << 3) | 0 = 0x10 followed by 0x02.
            ResourceTypeEnumProto resource = value.resource;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            switch (resource)
            {
                case ResourceTypeEnumProto.HARD_CURRENCY:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case ResourceTypeEnumProto.SOFT_CURRENCY:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case ResourceTypeEnumProto.ENERGY:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case ResourceTypeEnumProto.EXPERIENCE:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    // Any enum value outside the four mapped members raises an error through the
                    // writer instead of being written.
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, resource);
                    break;
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// Decodes a resource entry, turning the integer for field 2 back into ResourceTypeEnumProto.
    /// </summary>
    private static StartingResourceProto Read(StartingResourceProto value, ProtoBuf.ProtoReader reader)
    {
        // Declared outside the loop, and assigned on every path of the inner switch before it is
        // read.
        ResourceTypeEnumProto resourceTypeEnumProto;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
                case 1:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingResourceProto(), reader);
                    }
                    number = reader.ReadInt32();
                    value.amount = number;
                    value.amountSpecified = true;
                    continue;
                case 2:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingResourceProto(), reader);
                    }
                    // The raw integer is only a wire code: 0 to 3 map to the four members, and
                    // anything else is rejected.
                    number = reader.ReadInt32();
                    switch (number)
                    {
                        case 0:
                            resourceTypeEnumProto = ResourceTypeEnumProto.HARD_CURRENCY;
                            break;
                        case 1:
                            resourceTypeEnumProto = ResourceTypeEnumProto.SOFT_CURRENCY;
                            break;
                        case 2:
                            resourceTypeEnumProto = ResourceTypeEnumProto.ENERGY;
                            break;
                        case 3:
                            resourceTypeEnumProto = ResourceTypeEnumProto.EXPERIENCE;
                            break;
                        default:
                            // The default assignment follows the throw only to satisfy C# definite
                            // assignment.
                            reader.ThrowEnumException(typeof(ResourceTypeEnumProto), number);
                            resourceTypeEnumProto = default;
                            break;
                    }
                    ResourceTypeEnumProto resource = resourceTypeEnumProto;
                    value.resource = resource;
                    value.resourceSpecified = true;
                    continue;
                default:
                    if (value == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(value = new StartingResourceProto(), reader);
                    }
                    reader.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null)
        {
            ProtoBuf.ProtoReader.NoteObject(value = new StartingResourceProto(), reader);
        }
        return value;
    }

    /// <summary>
    /// Unlike the message writers, this writes its own field-1 header with the enum as a varint,
    /// and it has no subtype check or extension data.
    /// </summary>
    private static void Write(StoreEnumProto value, ProtoBuf.ProtoWriter writer)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch (value)
        {
            // The mapping is by position in this switch: GOOGLE_PLAY is 0, and each later case is
            // one higher, up to NPSDK at 7.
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
            // A value not listed above, such as an integer cast to the enum, goes to
            // ThrowEnumException.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }

    /// <summary>
    /// Reads one varint from the current position with no header loop, so the caller must already
    /// have consumed the field header.
    /// </summary>
    private static StoreEnumProto Read(StoreEnumProto value, ProtoBuf.ProtoReader reader)
    {
        // For example, 4 maps to FACEBOOK and 7 to NPSDK.
        int number = reader.ReadInt32();
        StoreEnumProto result;
        switch (number)
        {
            case 0:
                result = StoreEnumProto.GOOGLE_PLAY;
                break;
            case 1:
                result = StoreEnumProto.APPLE_APP_STORE;
                break;
            case 2:
                result = StoreEnumProto.UNDEFINED;
                break;
            case 3:
                result = StoreEnumProto.EDITOR;
                break;
            case 4:
                result = StoreEnumProto.FACEBOOK;
                break;
            case 5:
                result = StoreEnumProto.CAFE_BAZAAR;
                break;
            case 6:
                result = StoreEnumProto.NUSDK;
                break;
            case 7:
                result = StoreEnumProto.NPSDK;
                break;
            // Any integer outside 0 to 7 raises an enum exception. The following default only
            // satisfies definite assignment.
            default:
                reader.ThrowEnumException(typeof(StoreEnumProto), number);
                result = default;
                break;
        }
        return result;
    }
}
