/*
 * Serializes and deserializes one enum and five content messages with the protobuf wire format,
 * one Write and one Read overload per type. Each Write checks the exact runtime type, emits each
 * present field in ascending field-number order, recurses into nested messages inside
 * length-prefixed sub-items, and ends by writing back any preserved unknown fields. Each Read
 * loops over field headers until the message ends, creates the target object on first use, and
 * fills fields and their Specified flags. ChallengeProto nests a level range,
 * ChallengeRewardsProto nests a list of ChallengeRewardProto, and ChampionshipBagProto nests a
 * list of ChampionshipBagFisheryProto, so those Read and Write calls chain through the matching
 * overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {

    /// <summary>
    /// Writes the enum as field 1 with varint encoding. The switch passes only the listed members
    /// through, each as its underlying integer, so an integer cast to the enum that matches no
    /// member reaches the default branch and throws instead of being written.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.BuffTypeEnumProto value, global::ProtoBuf.ProtoWriter dest)
        {
            // The header is emitted before the value is checked, so the switch below only has to
            // supply the payload.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch(value) {
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL:global::ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL, dest); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SC:global::ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SC, dest); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY:global::ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY, dest); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.EQUIPMENT:global::ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.EQUIPMENT, dest); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.DAMAGE:global::ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.DAMAGE, dest); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SONAR:global::ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SONAR, dest); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.INSTANT_FISHING:global::ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.INSTANT_FISHING, dest); break;
                case Assets.Code.Model.Proto.Content.BuffTypeEnumProto.GOOD_LUCK:global::ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.GOOD_LUCK, dest); break;
                // Any value outside the eight listed members lands here, for example a value
                // produced by casting an undefined integer to the enum.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
            }
        }
        
        /// <summary>
        /// Reads one varint and maps it back to the enum through the same member list Write uses.
        /// Known integers return their member and anything else throws, so the two methods accept
        /// exactly the same set of values.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.BuffTypeEnumProto Read(Assets.Code.Model.Proto.Content.BuffTypeEnumProto value, global::ProtoBuf.ProtoReader source)
        {
            // Starts at the enum's default only so the variable is assigned on every path; each
            // successful case overwrites it and the failing case throws.
            Assets.Code.Model.Proto.Content.BuffTypeEnumProto newValue = default(Assets.Code.Model.Proto.Content.BuffTypeEnumProto);
            // The raw integer is compared against each member's numeric value rather than cast
            // directly, which keeps unknown numbers from silently becoming enum values.
            int raw = source.ReadInt32();
            switch(raw) {
                case (int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL: newValue = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.LURE_LEVEL; break;
                case (int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SC: newValue = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SC; break;
                case (int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY: newValue = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.FISH_PROBABILITY; break;
                case (int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.EQUIPMENT: newValue = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.EQUIPMENT; break;
                case (int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.DAMAGE: newValue = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.DAMAGE; break;
                case (int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SONAR: newValue = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.SONAR; break;
                case (int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.INSTANT_FISHING: newValue = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.INSTANT_FISHING; break;
                case (int)Assets.Code.Model.Proto.Content.BuffTypeEnumProto.GOOD_LUCK: newValue = Assets.Code.Model.Proto.Content.BuffTypeEnumProto.GOOD_LUCK; break;
                // An unmatched integer throws with the enum type and the raw value, so nothing
                // past this branch runs for that input.
                default: source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.BuffTypeEnumProto), raw); break;
            }
            return newValue;
        }

    /// <summary>
    /// Writes every field whose Specified flag is set, using field numbers 1 to 13. Integers go out
    /// as varints and strings as length-delimited values. The level range is written as a nested
    /// message, and unknown fields kept from an earlier read are appended at the end.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ChallengeProto instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is handled here; a derived instance would carry members this
            // writer does not know, so it is rejected rather than truncated.
            if(instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ChallengeProto))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChallengeProto), instance.GetType());
        }
        // Integer fields are gated only by their flag, so a Specified value of 0 is still written.
        // For bucketsSize 5, the bytes are key (1<<3)|0 = 8 followed by 5.
        if(instance.bucketsSizeSpecified)
            {
                int val = instance.bucketsSize;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
                    if(instance.descriptionSpecified)
            {
                string val = instance.description;
                // A string field needs both its flag set and a non-null value; if the flag is set
                // but the value is null, the field is left out entirely.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                if(instance.durationSpecified)
            {
                int val = instance.duration;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
                    if(instance.endTimeSpecified)
            {
                int val = instance.endTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
                    if(instance.fishSpecified)
            {
                string val = instance.fish;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                if(instance.fisherySpecified)
            {
                string val = instance.fishery;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                if(instance.headerSpecified)
            {
                string val = instance.header;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                if(instance.idSpecified)
            {
                string val = instance.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                // The level range has no Specified flag, so it is written whenever the reference
                // is non-null. Its key is (9<<3)|2 = 74.
                if (instance.levels != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                // The sub-item token brackets the nested write so the writer can add the length
                // prefix that a length-delimited field needs.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.levels, dest);
                
            // Recurses into the Write overload for PlayerLevelRangeProto, which lives elsewhere in
            // this partial class. EndSubItem must follow with this same token.
            Write(instance.levels, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
                    if(instance.rewardsIdSpecified)
            {
                string val = instance.rewardsId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                if(instance.shopBundleIdSpecified)
            {
                string val = instance.shopBundleId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                if(instance.startTimeSpecified)
            {
                int val = instance.startTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
                if(instance.topSizeSpecified)
            {
                int val = instance.topSize;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
            // Re-emits fields this type had no case for when it was read, so data from newer
            // senders survives a read-then-write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Fills a ChallengeProto from the reader, either into the instance passed in or into one
        /// created on demand. Each recognized field number sets its value and its Specified flag.
        /// Any other number is stored as extension data.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ChallengeProto Read(Assets.Code.Model.Proto.Content.ChallengeProto instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more fields,
            // which ends the loop. Field order on the wire does not matter, and a field that
            // repeats overwrites its earlier value.
            while((num = source.ReadFieldHeader()) > 0)
                switch(num)
                {
                    case 1: {
                        // The object is created lazily on the first field so that a caller's
                        // existing instance is filled in place. NoteObject registers the new
                        // object with the reader right after creation.
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        int val = source.ReadInt32();
                        instance.bucketsSize = val;
                        instance.bucketsSizeSpecified = true;
                        continue;
                    }
                    case 2: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        // A null string leaves the previous value in place, but the Specified flag
                        // below is still set to true.
                        if(val != null) instance.description = val;
                        instance.descriptionSpecified = true;
                        continue;
                    }
                    case 3: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        int val = source.ReadInt32();
                        instance.duration = val;
                        instance.durationSpecified = true;
                        continue;
                    }
                    case 4: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        int val = source.ReadInt32();
                        instance.endTime = val;
                        instance.endTimeSpecified = true;
                        continue;
                    }
                    case 5: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.fish = val;
                        instance.fishSpecified = true;
                        continue;
                    }
                    case 6: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.fishery = val;
                        instance.fisherySpecified = true;
                        continue;
                    }
                    case 7: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.header = val;
                        instance.headerSpecified = true;
                        continue;
                    }
                    case 8: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.id = val;
                        instance.idSpecified = true;
                        continue;
                    }
                    case 9: {
                        // Field 9 is the only nested message. The current levels value is handed
                        // to the PlayerLevelRangeProto Read overload between StartSubItem and
                        // EndSubItem, which confine that overload to the sub-item's length.
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value = instance.levels;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        
                        Assets.Code.Model.Proto.Content.PlayerLevelRangeProto newInstance = Read(value, source);
                        
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        Assets.Code.Model.Proto.Content.PlayerLevelRangeProto val = newInstance;
                        // The result is assigned only when it is non-null, so an existing levels
                        // value is kept if the nested read returns nothing.
                        if(val != null) instance.levels = val;
                        continue;
                    }
                    case 10: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.rewardsId = val;
                        instance.rewardsIdSpecified = true;
                        continue;
                    }
                    case 11: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.shopBundleId = val;
                        instance.shopBundleIdSpecified = true;
                        continue;
                    }
                    case 12: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        int val = source.ReadInt32();
                        instance.startTime = val;
                        instance.startTimeSpecified = true;
                        continue;
                    }
                    case 13: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        int val = source.ReadInt32();
                        instance.topSize = val;
                        instance.topSizeSpecified = true;
                        continue;
                    }
                    // Unrecognized field numbers are copied into the instance's extension data
                    // instead of being skipped. This is what lets Write append them again later.
                    default: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        // This break only leaves the switch, not the while loop, so reading
                        // continues with the next field header.
                        break;
                    }
                }
            // A message with no fields at all never enters a case, so the object is created here.
            // Read therefore never returns null.
            if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

    /// <summary>
    /// Writes a ChallengeRewardProto: the max and min place as varint fields 1 and 2, and the
    /// reward id as string field 3. Each field is written only when its Specified flag is set, and
    /// the id must also be non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ChallengeRewardProto instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ChallengeRewardProto))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChallengeRewardProto), instance.GetType());
        }
        // Field 1 is the max place and field 2 is the min place. Nothing here checks that min is
        // not greater than max; the values are written as stored.
        if(instance.maxPlaceSpecified)
            {
                int val = instance.maxPlace;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
                if(instance.minPlaceSpecified)
            {
                int val = instance.minPlace;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
                if(instance.rewardIdSpecified)
            {
                string val = instance.rewardId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            // Unknown fields preserved by Read are written after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a ChallengeRewardProto. It is called with null for each list entry in
        /// ChallengeRewardsProto, so the lazy creation below is what produces each entry's object.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ChallengeRewardProto Read(Assets.Code.Model.Proto.Content.ChallengeRewardProto instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
                switch(num)
                {
                    case 1: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        int val = source.ReadInt32();
                        instance.maxPlace = val;
                        instance.maxPlaceSpecified = true;
                        continue;
                    }
                    case 2: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        int val = source.ReadInt32();
                        instance.minPlace = val;
                        instance.minPlaceSpecified = true;
                        continue;
                    }
                    case 3: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.rewardId = val;
                        instance.rewardIdSpecified = true;
                        continue;
                    }
                    default: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            // An empty sub-item still yields a fresh object here, so a list entry is never null.
            if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

    /// <summary>
    /// Writes the rewards group: the id as field 2's sibling field 1, then every reward in list
    /// order as a separate field 2 entry, each one a length-prefixed nested ChallengeRewardProto.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ChallengeRewardsProto instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ChallengeRewardsProto))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChallengeRewardsProto), instance.GetType());
        }
        if(instance.idSpecified)
            {
                string val = instance.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                // The list has no Specified flag; a null list writes nothing, and an empty list
                // also writes nothing because the loop has no items to visit.
                if (instance.rewards != null)
            {
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardProto> collItem = instance.rewards;
                if (collItem != null)
                {
                    foreach (Assets.Code.Model.Proto.Content.ChallengeRewardProto item in collItem)
                        {
                            // Each item gets its own key and length prefix; this is the non-packed
                            // encoding of a repeated message field. A list of 3 rewards produces
                            // three field-2 entries.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            
                        Write(item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a ChallengeRewardsProto: field 1 is the id and field 2 is a run of reward entries
        /// read in one pass by the inner do-while loop.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ChallengeRewardsProto Read(Assets.Code.Model.Proto.Content.ChallengeRewardsProto instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
                switch(num)
                {
                    case 1: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardsProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.id = val;
                        instance.idSpecified = true;
                        continue;
                    }
                    case 2: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardsProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            
                        
                        // The existing list is reused when present; otherwise a new list is
                        // started for this run of entries.
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardProto> coll0 = instance.rewards;
                        if(coll0 == null) coll0 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChallengeRewardProto>();
                        
                        // The field number is saved so the loop below can recognize further
                        // entries of the same field.
                        int field0 = source.FieldNumber;
                        // The first entry's header has already been consumed by the outer loop, so
                        // a do-while reads at least one entry before checking for more.
                        do {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the ChallengeRewardProto Read overload create a
                            // new object for each entry, so entries never share state.
                            coll0.Add(Read((Assets.Code.Model.Proto.Content.ChallengeRewardProto)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(field0));
                        continue;
                    }
                    default: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardsProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChallengeRewardsProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

    /// <summary>
    /// Writes a ChampionshipBagFisheryProto: the amount as varint field 1, the fishery id as string
    /// field 2, each booster string as its own field 3 entry, and the id as string field 4. Scalar
    /// fields depend on their Specified flags and the list depends only on being non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto), instance.GetType());
        }
        if(instance.amountSpecified)
            {
                int val = instance.amount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            }
                if(instance.fisheryIdSpecified)
            {
                string val = instance.fisheryId;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
                if (instance.boosters != null)
            {
                    // Boosters are written one string per field 3 entry, in list order, with no
                    // count prefix; the reader rebuilds the list by collecting consecutive field 3
                    // entries.
                    System.Collections.Generic.List<string> collItem = instance.boosters;
                if (collItem != null)
                {
                    foreach (string item in collItem)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.ProtoWriter.WriteString(item, dest);
                        }
                }
            }
                if(instance.idSpecified)
            {
                string val = instance.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a ChampionshipBagFisheryProto. Cases 1, 2 and 4 set a value and its flag; case 3
        /// gathers consecutive booster strings in its own inner loop.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto Read(Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
                switch(num)
                {
                    case 1: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        int val = source.ReadInt32();
                        instance.amount = val;
                        instance.amountSpecified = true;
                        continue;
                    }
                    case 2: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.fisheryId = val;
                        instance.fisheryIdSpecified = true;
                        continue;
                    }
                    case 3: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            
                        
                        // The current boosters list is reused when present, and a new list is
                        // started otherwise.
                        System.Collections.Generic.List<string> coll0 = instance.boosters;
                        if(coll0 == null) coll0 = new System.Collections.Generic.List<string>();
                        
                        int field0 = source.FieldNumber;
                        do {
                            // Each string is read directly with no sub-item token, since a plain
                            // string is a length-delimited value and not a nested message.
                            coll0.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(field0));
                        continue;
                    }
                    case 4: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.id = val;
                        instance.idSpecified = true;
                        continue;
                    }
                    default: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }

    /// <summary>
    /// Writes a ChampionshipBagProto: each fishery as a separate length-prefixed field 1 entry,
    /// then the id as field 2. With two fisheries and an id, the output is field 1, field 1, then
    /// field 2.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ChampionshipBagProto instance, global::ProtoBuf.ProtoWriter dest)
        {
            if(instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ChampionshipBagProto))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChampionshipBagProto), instance.GetType());
        }
        if (instance.fisheries != null)
            {
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto> collItem = instance.fisheries;
                if (collItem != null)
                {
                    // Each fishery is written through the ChampionshipBagFisheryProto overload
                    // above, inside its own sub-item, so its fields, boosters included, are nested
                    // within that length prefix.
                    foreach (Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto item in collItem)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            
                        Write(item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        }
                }
            }
                if(instance.idSpecified)
            {
                string val = instance.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads a ChampionshipBagProto. For the two-fishery example, case 1 reads the first
        /// fishery, TryReadFieldHeader(1) matches and reads the second, then the field 2 header
        /// fails the match and the outer loop reads it and handles the id.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ChampionshipBagProto Read(Assets.Code.Model.Proto.Content.ChampionshipBagProto instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
                switch(num)
                {
                    case 1: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            
                        
                        // The existing fisheries list is reused when present, and a new list is
                        // started otherwise.
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto> coll0 = instance.fisheries;
                        if(coll0 == null) coll0 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto>();
                        
                        int field0 = source.FieldNumber;
                        do {
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null target makes the fishery Read create a new object per entry.
                            // StartSubItem and EndSubItem limit that read to the entry's own
                            // length.
                            coll0.Add(Read((Assets.Code.Model.Proto.Content.ChampionshipBagFisheryProto)null, source));
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        } while (source.TryReadFieldHeader(field0));
                        continue;
                    }
                    case 2: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        
                        string val = source.ReadString();
                        if(val != null) instance.id = val;
                        instance.idSpecified = true;
                        continue;
                    }
                    default: {
                        if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                        source.AppendExtensionData(instance);
                        break;
                    }
                }
            // A bag with no fields still returns a new, empty object rather than null.
            if(instance == null) { instance = new Assets.Code.Model.Proto.Content.ChampionshipBagProto(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            return instance;
        }
}
