/*
 * Reads perk-in-slot records, reads and writes perk slots and general player info, and writes the
 * full player record, all in the protobuf wire format through protobuf-net's ProtoReader and
 * ProtoWriter. Each Read loops over field headers until the reader returns 0 and switches on the
 * field number. It creates the target object on first use, registers it with NoteObject, and
 * stores unrecognised fields in the object's extension data. Each Write emits its known fields in
 * ascending number order, skipping null references and optional values whose Specified flag is
 * false, then appends the stored extension data so unknown fields survive a round trip. Nested
 * messages are framed with StartSubItem/EndSubItem and handled by the overload for the nested
 * type's static type, so the overloads call one another recursively.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a perk-in-slot message until ReadFieldHeader returns 0, which marks the end of the
    /// message or of the enclosing sub-item. When instance is non-null the fields merge into it.
    /// Otherwise the object is created on the first field, or after the loop when the message holds
    /// no fields, so an empty message still yields a new object rather than null.
    /// </summary>
    private static global::Assets.Code.Model.Proto.PerkInSlot Read(global::Assets.Code.Model.Proto.PerkInSlot instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Every case repeats this guard because any field may be the first one in the
                    // stream. NoteObject registers the new object with the reader as the object
                    // being built before any of its fields are assigned.
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkInSlot(), source);
                    string perkId;
                    // A null string from the reader leaves any existing perkId in place instead of
                    // clearing it.
                    if ((perkId = source.ReadString()) != null)
                        instance.perkId = perkId;
                    break;
                case 2:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkInSlot(), source);
                    // Starts from the instance's current perkEffects list when it has one, so
                    // elements read here are appended after those already present; when it is null
                    // a new list receives the elements.
                    List<global::Assets.Code.Model.Proto.PerkEffect> perkEffects = instance.perkEffects;
                    if (perkEffects == null)
                        perkEffects = new List<global::Assets.Code.Model.Proto.PerkEffect>();
                    // The current field number (2) is captured so TryReadFieldHeader keeps
                    // consuming consecutive headers with that same number. A header with a
                    // different number ends the do-loop without being consumed, and the outer
                    // while reads it next. For three effects written back to back, the do-loop
                    // body runs three times.
                    int field = source.FieldNumber;
                    do
                    {
                        List<global::Assets.Code.Model.Proto.PerkEffect> list = perkEffects;
                        // Each effect is a length-prefixed nested message. StartSubItem limits the
                        // reader to its bytes, the PerkEffect overload is passed null so it builds
                        // a fresh object for every element, and EndSubItem closes that limit
                        // before the next header is read.
                        ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Assets.Code.Model.Proto.PerkEffect perkEffect = ProtoSerializer.Read((global::Assets.Code.Model.Proto.PerkEffect) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Assets.Code.Model.Proto.PerkEffect item = perkEffect;
                        list.Add(item);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                default:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkInSlot(), source);
                    // Unknown field numbers are kept in the object's extension data rather than
                    // dropped, which needs the type to implement IExtensible; a Write that calls
                    // AppendExtensionData copies this data back out.
                    source.AppendExtensionData((IExtensible) instance);
                    break;
            }
        }
        if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkInSlot(), source);
        return instance;
    }

    /// <summary>
    /// Writes a perk slot as field 1 slot index, field 2 nested perk info and field 3 repeated
    /// shuffle ids. The exact-type check throws for any subclass, since this overload writes only
    /// the members declared on PerkSlot.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.PerkSlot instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (global::Assets.Code.Model.Proto.PerkSlot))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Assets.Code.Model.Proto.PerkSlot), ((object) instance).GetType());
        int slotIndex = instance.slotIndex;
        // The slot index is written even when it is 0. Field 1 with varint wire type gives header
        // byte (1 << 3) | 0 = 8, so index 5 is written as the two bytes 8, 5. Negative values take
        // ten bytes under protobuf's int32 varint encoding.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(slotIndex, dest);
        global::Assets.Code.Model.Proto.PerkInSlot perkInfo = instance.perkInfo;
        // A null perk info writes nothing for field 2; on read the field is then absent and
        // perkInfo keeps whatever value the target already had.
        if (perkInfo != null)
        {
            // The String wire type means length-delimited: the header for field 2 is (2 << 3) | 2
            // = 18. StartSubItem and EndSubItem bracket the nested body so its byte length can be
            // written in front of it.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) perkInfo, dest);
            ProtoSerializer.Write(perkInfo, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        List<string> shuffleIds = instance.shuffleIds;
        if (shuffleIds != null)
        {
            List<string> strList = shuffleIds;
            // Each shuffle id gets its own field-3 header, one per element, so an empty list and a
            // null list both produce no bytes and read back the same way.
            for (int index = 0; index < strList.Count; ++index)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strList[index], dest);
            }
        }
        // Extension data comes after all known fields, so fields captured from unknown numbers
        // during Read are written back.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a perk slot, merging into instance when one is supplied. Fields may arrive in any
    /// order; when a scalar field appears more than once, the last value read is the one kept.
    /// </summary>
    private static global::Assets.Code.Model.Proto.PerkSlot Read(global::Assets.Code.Model.Proto.PerkSlot instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkSlot(), source);
                    // Unlike the string fields, the integer is assigned unconditionally, so a
                    // present field 1 carrying 0 overwrites any earlier slot index.
                    int slotIndex = source.ReadInt32();
                    instance.slotIndex = slotIndex;
                    break;
                case 2:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkSlot(), source);
                    // The current perkInfo is passed to the PerkInSlot reader so a nested message
                    // merges into it. When perkInfo is null, that reader builds a new object, and
                    // the result is stored only when it is non-null.
                    global::Assets.Code.Model.Proto.PerkInSlot perkInfo = instance.perkInfo;
                    ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.PerkInSlot readPerkInfo = ProtoSerializer.Read(perkInfo, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    global::Assets.Code.Model.Proto.PerkInSlot newPerkInfo = readPerkInfo;
                    if (newPerkInfo != null)
                    {
                        instance.perkInfo = newPerkInfo;
                        break;
                    }
                    break;
                case 3:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkSlot(), source);
                    // Appends to the existing shuffleIds list when there is one; when it is null a
                    // new list receives the strings read here.
                    List<string> shuffleIds = instance.shuffleIds;
                    if (shuffleIds == null)
                        shuffleIds = new List<string>();
                    // Capturing the field number lets consecutive field-3 strings be read in one
                    // pass: three ids written as three field-3 entries produce three ReadString
                    // calls before control returns to the outer loop.
                    int field = source.FieldNumber;
                    do
                    {
                        string shuffleId = source.ReadString();
                        shuffleIds.Add(shuffleId);
                    }
                    while (source.TryReadFieldHeader(field));
                    break;
                default:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkSlot(), source);
                    // As with the perk-in-slot reader, unknown fields go to extension data so the
                    // PerkSlot writer can emit them again.
                    source.AppendExtensionData((IExtensible) instance);
                    break;
            }
        }
        // A message holding no fields still returns a new PerkSlot rather than null.
        if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PerkSlot(), source);
        return instance;
    }

    /// <summary>
    /// Writes general player data as fields 1 to 13. Strings are skipped when null. rank, throphies
    /// and level (fields 4, 6 and 8) are written on every call. The remaining optional values are
    /// written only when their Specified flag is set, and the optional strings also need a non-null
    /// value.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.PlayerGeneralInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (global::Assets.Code.Model.Proto.PlayerGeneralInfo))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Assets.Code.Model.Proto.PlayerGeneralInfo), ((object) instance).GetType());
        string id = instance.id;
        if (id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(id, dest);
        }
        string name = instance.name;
        if (name != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        string country = instance.country;
        if (country != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(country, dest);
        }
        // rank is written even at its default, so a 0 still costs two bytes: header (4 << 3) | 0 =
        // 32, then value 0.
        int rank = instance.rank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(rank, dest);
        // Field 5 needs both the flag and a non-null string. With the flag set but a null value
        // nothing is written, so a reader of this output will not see the flag set.
        if (instance.facebookUserIdSpecified)
        {
            string userId = instance.facebookUserId;
            if (userId != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(userId, dest);
            }
        }
        int throphies = instance.throphies;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(throphies, dest);
        string leagueId = instance.leagueId;
        if (leagueId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(leagueId, dest);
        }
        int level = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        // Fields 9 to 13 follow the same opt-in rule. For the numeric ones the flag alone decides:
        // a flagged 0 is written, while an unflagged non-zero value is left out.
        if (instance.clanNameSpecified)
        {
            string clanName = instance.clanName;
            if (clanName != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(clanName, dest);
            }
        }
        if (instance.clanBadgeSpecified)
        {
            int clanBadge = instance.clanBadge;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(clanBadge, dest);
        }
        if (instance.clanIdSpecified)
        {
            // clanId is a 64-bit value written as an int64 varint. Values up to 127 fit in one
            // byte; larger values take more bytes, up to ten.
            long clanId = instance.clanId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(clanId, dest);
        }
        if (instance.prestigePointsSpecified)
        {
            int prestigePoints = instance.prestigePoints;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(prestigePoints, dest);
        }
        if (instance.playerIdSpecified)
        {
            int playerId = instance.playerId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(playerId, dest);
        }
        // Unknown fields kept from an earlier Read are written after field 13.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads general player data, merging into instance when one is given. Every optional field
    /// found in the stream sets its Specified flag, so a later Write emits it again. Fields absent
    /// from the stream leave both the value and the flag untouched.
    /// </summary>
    private static global::Assets.Code.Model.Proto.PlayerGeneralInfo Read(global::Assets.Code.Model.Proto.PlayerGeneralInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // str and level are declared once, outside the switch, and reused by the cases that
            // read strings or the level.
            string str;
            int level;
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    // A null string does not overwrite the stored id. The same rule holds for
                    // name, country and leagueId in cases 2, 3 and 7.
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.id = str;
                        break;
                    }
                    break;
                case 2:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.name = str;
                        break;
                    }
                    break;
                case 3:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.country = str;
                        break;
                    }
                    break;
                case 4:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    // rank, throphies and level are assigned without a null or flag check, so a
                    // present 0 overwrites the previous value.
                    int rank = source.ReadInt32();
                    instance.rank = rank;
                    break;
                case 5:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    // The flag is set even when ReadString returns null, so the field counts as
                    // present whenever its header appears.
                    str = source.ReadString();
                    if (str != null)
                        instance.facebookUserId = str;
                    instance.facebookUserIdSpecified = true;
                    break;
                case 6:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    int throphies = source.ReadInt32();
                    instance.throphies = throphies;
                    break;
                case 7:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.leagueId = str;
                        break;
                    }
                    break;
                case 8:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    level = source.ReadInt32();
                    instance.level = level;
                    break;
                case 9:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    str = source.ReadString();
                    // Like field 5, the clan name keeps its previous value on a null read but
                    // still marks the field as present.
                    if (str != null)
                        instance.clanName = str;
                    instance.clanNameSpecified = true;
                    break;
                case 10:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    // Numeric optional fields 10 to 13 store the value and set the matching flag
                    // together, which is what makes the writer emit them again.
                    int clanBadge = source.ReadInt32();
                    instance.clanBadge = clanBadge;
                    instance.clanBadgeSpecified = true;
                    break;
                case 11:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    // Field 11 is read as a 64-bit value, matching the WriteInt64 used for clanId
                    // on the writing side.
                    long clanId = source.ReadInt64();
                    instance.clanId = clanId;
                    instance.clanIdSpecified = true;
                    break;
                case 12:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    int prestigePoints = source.ReadInt32();
                    instance.prestigePoints = prestigePoints;
                    instance.prestigePointsSpecified = true;
                    break;
                case 13:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    int playerId = source.ReadInt32();
                    instance.playerId = playerId;
                    instance.playerIdSpecified = true;
                    break;
                default:
                    if (instance == null)
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
                    // Any number outside 1 to 13 is kept as extension data for the next Write.
                    source.AppendExtensionData((IExtensible) instance);
                    break;
            }
        }
        // A message with no fields still returns a new PlayerGeneralInfo.
        if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Assets.Code.Model.Proto.PlayerGeneralInfo(), source);
        return instance;
    }

    /// <summary>
    /// Writes the full player record. Nested objects and list elements are each framed as
    /// length-delimited sub-items and passed to the overload for their type. Optional strings and
    /// numbers follow the flag and null rules, and extension data comes last. Field numbers run in
    /// ascending order from 1 to 34; 5, 6 and 11 are never written here.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.PlayerInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (global::Assets.Code.Model.Proto.PlayerInfo))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::Assets.Code.Model.Proto.PlayerInfo), ((object) instance).GetType());
        List<global::Assets.Code.Model.Proto.Resource> resources = instance.resources;
        if (resources != null)
        {
            List<global::Assets.Code.Model.Proto.Resource> resourceList = resources;
            // Each resource becomes its own field-1 entry with its own header and length prefix,
            // so a list of three resources writes three sub-items and a null list writes none.
            for (int index = 0; index < resourceList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.Resource item = resourceList[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem marks where the nested body begins, the nested Write produces the
                // body, and EndSubItem completes the length prefix. The three calls must stay
                // paired in this order for every element.
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        global::Assets.Code.Model.Proto.Backpack backpack = instance.backpack;
        if (backpack != null)
        {
            // Single nested objects such as backpack and equipment are written once when non-null
            // and omitted otherwise; the same holds for every single-object field below.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) backpack, dest);
            ProtoSerializer.Write(backpack, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::Assets.Code.Model.Proto.Equipment equipment = instance.equipment;
        if (equipment != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) equipment, dest);
            ProtoSerializer.Write(equipment, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        List<global::Assets.Code.Model.Proto.Quest> storyQuests = instance.storyQuests;
        if (storyQuests != null)
        {
            List<global::Assets.Code.Model.Proto.Quest> questList = storyQuests;
            for (int index = 0; index < questList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.Quest item = questList[index];
                // storyQuests and achievementQuest share the Quest element type; on the wire they
                // are told apart only by field numbers 4 and 7.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::Assets.Code.Model.Proto.Quest> achievementQuest = instance.achievementQuest;
        if (achievementQuest != null)
        {
            List<global::Assets.Code.Model.Proto.Quest> questList = achievementQuest;
            for (int index = 0; index < questList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.Quest item = questList[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::Assets.Code.Model.Proto.Achievement> achievements = instance.achievements;
        if (achievements != null)
        {
            List<global::Assets.Code.Model.Proto.Achievement> achievementList = achievements;
            for (int index = 0; index < achievementList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.Achievement item = achievementList[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Field 9 is written only when its flag is set and the string is non-null.
        if (instance.currentFisherySpecified)
        {
            string currentFishery = instance.currentFishery;
            if (currentFishery != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(currentFishery, dest);
            }
        }
        List<global::Assets.Code.Model.Proto.Fishery> fisheries = instance.fisheries;
        if (fisheries != null)
        {
            List<global::Assets.Code.Model.Proto.Fishery> fisheryList = fisheries;
            for (int index = 0; index < fisheryList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.Fishery item = fisheryList[index];
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (instance.recordMinigameComboSpecified)
        {
            int minigameCombo = instance.recordMinigameCombo;
            // The header for field 12 is (12 << 3) | 0 = 96, still one byte. Headers stay
            // single-byte up to field 15 and need two bytes from field 16.
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(minigameCombo, dest);
        }
        global::Assets.Code.Model.Proto.FreeReward freeReward = instance.freeReward;
        if (freeReward != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) freeReward, dest);
            ProtoSerializer.Write(freeReward, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::Assets.Code.Model.Proto.Tutorial tutorial = instance.tutorial;
        if (tutorial != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) tutorial, dest);
            ProtoSerializer.Write(tutorial, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::Assets.Code.Model.Proto.PlayerGeneralInfo generalInfo = instance.generalInfo;
        if (generalInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) generalInfo, dest);
            ProtoSerializer.Write(generalInfo, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::Assets.Code.Model.Proto.Lure favouriteLure = instance.favouriteLure;
        if (favouriteLure != null)
        {
            // From field 16 on, each header takes two bytes: (16 << 3) | 2 = 130 exceeds 127 and
            // is written as the varint bytes 0x82 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) favouriteLure, dest);
            ProtoSerializer.Write(favouriteLure, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // caughtFishAmount and uniqueLureAmount are written only when flagged, so an unflagged
        // count is left out even if it is non-zero.
        if (instance.caughtFishAmountSpecified)
        {
            int caughtFishAmount = instance.caughtFishAmount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(caughtFishAmount, dest);
        }
        if (instance.uniqueLureAmountSpecified)
        {
            int uniqueLureAmount = instance.uniqueLureAmount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(uniqueLureAmount, dest);
        }
        // Field 19 follows the same flag-and-non-null rule as field 9.
        if (instance.lastUnlockedFisherySpecified)
        {
            string unlockedFishery = instance.lastUnlockedFishery;
            if (unlockedFishery != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(unlockedFishery, dest);
            }
        }
        global::Assets.Code.Model.Proto.FishInstance bestFish = instance.bestFish;
        if (bestFish != null)
        {
            // bestFish is a single FishInstance under field 20. fishRecords, field 27, holds
            // elements of the same type as a repeated list.
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) bestFish, dest);
            ProtoSerializer.Write(bestFish, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::Assets.Code.Model.Proto.TimedBoosterInfo timedBoosterInfo = instance.timedBoosterInfo;
        if (timedBoosterInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) timedBoosterInfo, dest);
            ProtoSerializer.Write(timedBoosterInfo, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::Assets.Code.Model.Proto.DuelsInfo duelsInfo = instance.duelsInfo;
        if (duelsInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) duelsInfo, dest);
            ProtoSerializer.Write(duelsInfo, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        global::Assets.Code.Model.Proto.DuelBoosterInfo duelBoosterInfo = instance.duelBoosterInfo;
        if (duelBoosterInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) duelBoosterInfo, dest);
            ProtoSerializer.Write(duelBoosterInfo, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        List<global::Assets.Code.Model.Proto.OfferedBundle> offeredBundles = instance.offeredBundles;
        if (offeredBundles != null)
        {
            List<global::Assets.Code.Model.Proto.OfferedBundle> offeredBundleList = offeredBundles;
            for (int index = 0; index < offeredBundleList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.OfferedBundle item = offeredBundleList[index];
                // Each offered bundle is written as its own field-24 sub-item, so list order on
                // the wire matches index order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<string> offerPacksInfos = instance.offerPacksInfos;
        if (offerPacksInfos != null)
        {
            List<string> strList = offerPacksInfos;
            for (int index = 0; index < strList.Count; ++index)
            {
                // Each string in offerPacksInfos and availableRewardedAds is a separate entry
                // under field 25 or 26; empty and null lists both write nothing.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strList[index], dest);
            }
        }
        List<string> availableRewardedAds = instance.availableRewardedAds;
        if (availableRewardedAds != null)
        {
            List<string> strList = availableRewardedAds;
            for (int index = 0; index < strList.Count; ++index)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(strList[index], dest);
            }
        }
        List<global::Assets.Code.Model.Proto.FishInstance> fishRecords = instance.fishRecords;
        if (fishRecords != null)
        {
            List<global::Assets.Code.Model.Proto.FishInstance> fishInstanceList = fishRecords;
            for (int index = 0; index < fishInstanceList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.FishInstance item = fishInstanceList[index];
                // Repeated fish records use field 27, separate from the single bestFish under
                // field 20.
                ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::Assets.Code.Model.Proto.WindowIntroduction> windowIntroductions = instance.windowIntroductions;
        if (windowIntroductions != null)
        {
            List<global::Assets.Code.Model.Proto.WindowIntroduction> introductionList = windowIntroductions;
            for (int index = 0; index < introductionList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.WindowIntroduction item = introductionList[index];
                // Window introductions are written one sub-item per element under field 28.
                ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        bool rewardedAdsEnabled = instance.rewardedAdsEnabled;
        // rewardedAdsEnabled is written on every call, false as varint 0 and true as 1. The header
        // (29 << 3) | 0 = 232 takes two bytes, 0xE8 0x01, so this field always costs three bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteBoolean(rewardedAdsEnabled, dest);
        global::Assets.Code.Model.Proto.ExtendedGearsInfo extendedGears = instance.extendedGears;
        if (extendedGears != null)
        {
            // extendedGears is written once under field 30 when non-null.
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, dest);
            SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) extendedGears, dest);
            ProtoSerializer.Write(extendedGears, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        List<global::Assets.Code.Model.Proto.ActivationElementCollectionInfo> activationElements = instance.activationElements;
        if (activationElements != null)
        {
            List<global::Assets.Code.Model.Proto.ActivationElementCollectionInfo> collectionInfoList = activationElements;
            for (int index = 0; index < collectionInfoList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.ActivationElementCollectionInfo item = collectionInfoList[index];
                // Each activation element collection is a separate field-31 sub-item.
                ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        List<global::Assets.Code.Model.Proto.TimeLimitedLureInfo> timeLimitedLureInfo = instance.timeLimitedLureInfo;
        if (timeLimitedLureInfo != null)
        {
            List<global::Assets.Code.Model.Proto.TimeLimitedLureInfo> limitedLureInfoList = timeLimitedLureInfo;
            for (int index = 0; index < limitedLureInfoList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.TimeLimitedLureInfo item = limitedLureInfoList[index];
                // Each time-limited lure entry is a separate field-32 sub-item.
                ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // The field-33 tag string follows the flag-and-non-null rule used for the other optional
        // strings.
        if (instance.zendeskTagSpecified)
        {
            string zendeskTag = instance.zendeskTag;
            if (zendeskTag != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(zendeskTag, dest);
            }
        }
        List<global::Assets.Code.Model.Proto.OneSignalTag> oneSignalTags = instance.oneSignalTags;
        if (oneSignalTags != null)
        {
            List<global::Assets.Code.Model.Proto.OneSignalTag> oneSignalTagList = oneSignalTags;
            for (int index = 0; index < oneSignalTagList.Count; ++index)
            {
                global::Assets.Code.Model.Proto.OneSignalTag item = oneSignalTagList[index];
                // Each tag message in the field-34 list is written as its own sub-item, like the
                // other repeated messages.
                ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, dest);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data is appended after field 34, so unknown fields read earlier are carried
        // through to the output.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }
}

#endregion
