/*
 * Hand-written protobuf-net serialization for the championship, championship reward, championship
 * schedule, character asset, clan avatar and clan chest content messages, as static overloads on a
 * partial TypeModel. Each Write emits only fields whose Specified flag is set, or whose reference
 * or list is non-null. Nested messages are framed with a header, StartSubItem, the nested overload
 * and EndSubItem, and retained unknown fields are appended last. Each Read loops over field
 * headers, creates its target only when it first needs it, and registers that new instance with
 * NoteObject. Repeated entries with the same field number are gathered in one pass, and fields
 * without a case are kept as extension data so that a later Write can re-emit them.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serializes a ChampionshipProto. value must be non-null because GetType is called on it
    /// straight away. Output order is the baskets as repeated field 1, then id as field 2, then
    /// topSize as field 3, then any retained unknown fields.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.ChampionshipProto value, ProtoWriter writer) {
        // The exact-type comparison rejects subclasses through ThrowUnexpectedSubtype. They are
        // not written as the base type, because this layout only covers ChampionshipProto's own
        // members.
        if(((System.Object)((System.Object)value)).GetType() != typeof(Assets.Code.Model.Proto.Content.ChampionshipProto)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChampionshipProto), ((System.Object)value).GetType());
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BasketProto> baskets = value.baskets;
        // A null list writes nothing. An empty list also writes nothing, because the loop below
        // never runs, so a reader cannot tell the two apart.
        if(baskets == null) {
        } else {
            Assets.Code.Model.Proto.Content.BasketProto basket;
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BasketProto> items = baskets;
            // Count is read once before the loop. Each element gets its own header, so the
            // repeated field is not packed: two baskets produce two separate field-1 records.
            for(int i = 0, count = items.Count;i < count;i++) {
                basket = items[i];
                // The header must come before StartSubItem, and EndSubItem must get the token from
                // that same StartSubItem call to close the length-delimited block. Overload
                // resolution routes the nested Write to the BasketProto overload.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(basket, writer);
                Write(basket, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Two conditions gate field 2: idSpecified must be true and id must be non-null. When the
        // flag is set but id is null, no field 2 is written.
        if (value.idSpecified) {
            string id = value.id;
            if(id == null) {
            } else {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // topSize is written whenever its flag is set, zero included. topSize 0 with the flag set
        // becomes field 3 with varint 0, and Read turns that back into topSize 0 with
        // topSizeSpecified true.
        if (value.topSizeSpecified) {
            int topSize = value.topSize;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(topSize, writer);
        }
        // Replays fields that Read stored as extension data because they had no case, so unknown
        // fields survive a read-then-write round trip. Because this call comes last, those fields
        // follow the known ones.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Deserializes a ChampionshipProto. If value is non-null, fields are merged into that
    /// instance; otherwise one is created. The loop ends when ReadFieldHeader returns 0, which
    /// marks the end of the message or of the enclosing sub-item.
    /// </summary>
    static Assets.Code.Model.Proto.Content.ChampionshipProto Read(Assets.Code.Model.Proto.Content.ChampionshipProto value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    {
                        // Every case repeats the lazy creation so that the object exists before
                        // any member is assigned. NoteObject registers the new instance with the
                        // reader before its fields are filled.
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipProto created = new Assets.Code.Model.Proto.Content.ChampionshipProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BasketProto> baskets = value.baskets;
                        if(baskets == null) baskets = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BasketProto>();
                        // The field number is captured so the loop below can check whether the
                        // next header repeats it.
                        int fieldNumber = reader.FieldNumber;
                        // This is a do-while because the first element's header has already been
                        // consumed by the outer loop. TryReadFieldHeader consumes the next header
                        // only when it matches fieldNumber. For a stream with fields 1, 1, 2, both
                        // baskets are read in this pass and field 2 is left for the outer loop.
                        do {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.BasketProto> target = baskets;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // Passing null makes each element a fresh BasketProto rather than a
                            // merge into an earlier one.
                            Assets.Code.Model.Proto.Content.BasketProto item = Read((Assets.Code.Model.Proto.Content.BasketProto)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }while (reader.TryReadFieldHeader(fieldNumber));
                        // continue moves on to the next header of the outer loop and skips the
                        // extension-data fallback below the switch.
                        continue;
                    }
                case 2:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipProto created = new Assets.Code.Model.Proto.Content.ChampionshipProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // idSpecified is set to true even when ReadString gives null; in that case
                        // value.id keeps its previous contents.
                        string id = reader.ReadString();
                        if(id != null) value.id = id;
                        value.idSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipProto created = new Assets.Code.Model.Proto.Content.ChampionshipProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // If field 3 occurs more than once, the last value read wins, because each
                        // occurrence overwrites topSize.
                        int topSize = reader.ReadInt32();
                        value.topSize = topSize;
                        value.topSizeSpecified = true;
                        continue;
                    }
            }
            // Only field numbers without a case reach this point. The object is created if needed,
            // and then the field is stored as extension data instead of being skipped.
            if(((object)value) == null) {
                Assets.Code.Model.Proto.Content.ChampionshipProto created = new Assets.Code.Model.Proto.Content.ChampionshipProto();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        // If the first header is already 0 (an empty message), a new instance is still created, so
        // this method never returns null.
        if(((object)value) == null) {
            Assets.Code.Model.Proto.Content.ChampionshipProto created = new Assets.Code.Model.Proto.Content.ChampionshipProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serializes a ChampionshipRewardProto, a flat message of three optional scalar fields:
    /// maxPlace as field 1, minPlace as field 2 and rewardId as field 3. value must be non-null.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.ChampionshipRewardProto value, ProtoWriter writer) {
        if(((System.Object)((System.Object)value)).GetType() != typeof(Assets.Code.Model.Proto.Content.ChampionshipRewardProto)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChampionshipRewardProto), ((System.Object)value).GetType());
        // maxPlace is written as a standard protobuf int32 varint whenever its flag is set. Small
        // non-negative values take one byte (5 is the single byte 0x05), while negative values are
        // sign-extended to ten bytes.
        if (value.maxPlaceSpecified) {
            int maxPlace = value.maxPlace;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(maxPlace, writer);
        }
        if (value.minPlaceSpecified) {
            int minPlace = value.minPlace;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(minPlace, writer);
        }
        // rewardId is written only when both its flag is set and the string is non-null, the same
        // rule as id in the other messages here.
        if (value.rewardIdSpecified) {
            string rewardId = value.rewardId;
            if(rewardId == null) {
            } else {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(rewardId, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Deserializes a ChampionshipRewardProto. There are no list fields, so each case reads exactly
    /// one value. Repeated scalar fields overwrite earlier ones, so the last occurrence wins.
    /// </summary>
    static Assets.Code.Model.Proto.Content.ChampionshipRewardProto Read(Assets.Code.Model.Proto.Content.ChampionshipRewardProto value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipRewardProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int maxPlace = reader.ReadInt32();
                        value.maxPlace = maxPlace;
                        value.maxPlaceSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipRewardProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int minPlace = reader.ReadInt32();
                        value.minPlace = minPlace;
                        value.minPlaceSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipRewardProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // A null string from the reader leaves rewardId unchanged but still marks
                        // it as specified.
                        string rewardId = reader.ReadString();
                        if(rewardId != null) value.rewardId = rewardId;
                        value.rewardIdSpecified = true;
                        continue;
                    }
            }
            // Unknown fields are kept for re-emission by the Write overload above, through its
            // AppendExtensionData call.
            if(((object)value) == null) {
                Assets.Code.Model.Proto.Content.ChampionshipRewardProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardProto();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        // An empty sub-message still yields an instance. The reward list reader further down
        // relies on this, so it never adds null.
        if(((object)value) == null) {
            Assets.Code.Model.Proto.Content.ChampionshipRewardProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serializes a ChampionshipRewardsProto. Here id is field 1 and the list is field 2, which is
    /// the reverse of ChampionshipProto, where the list is field 1 and id is field 2.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.ChampionshipRewardsProto value, ProtoWriter writer) {
        if(((System.Object)((System.Object)value)).GetType() != typeof(Assets.Code.Model.Proto.Content.ChampionshipRewardsProto)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChampionshipRewardsProto), ((System.Object)value).GetType());
        if (value.idSpecified) {
            string id = value.id;
            if(id == null) {
            } else {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // As with baskets, a null list and an empty list both produce no field-2 records.
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardProto> rewards = value.rewards;
        if(rewards == null) {
        } else {
            Assets.Code.Model.Proto.Content.ChampionshipRewardProto reward;
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardProto> items = rewards;
            for(int i = 0, count = items.Count;i < count;i++) {
                reward = items[i];
                // Each reward gets its own header and length-delimited block, and the nested call
                // resolves to the ChampionshipRewardProto Write above.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
                Write(reward, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Deserializes a ChampionshipRewardsProto. The id and rewards cases follow the same
    /// lazy-creation and gathering pattern as the ChampionshipProto reader.
    /// </summary>
    static Assets.Code.Model.Proto.Content.ChampionshipRewardsProto Read(Assets.Code.Model.Proto.Content.ChampionshipRewardsProto value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipRewardsProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardsProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        string id = reader.ReadString();
                        if(id != null) value.id = id;
                        value.idSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipRewardsProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardsProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardProto> rewards = value.rewards;
                        if(rewards == null) rewards = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardProto>();
                        // Captured so that consecutive reward entries with this number are read in
                        // one pass.
                        int fieldNumber = reader.FieldNumber;
                        do {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ChampionshipRewardProto> target = rewards;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // This resolves to the ChampionshipRewardProto Read above, which
                            // returns a new instance even when the sub-message is empty. For
                            // example, a zero-length field-2 block still adds one reward with no
                            // fields specified.
                            Assets.Code.Model.Proto.Content.ChampionshipRewardProto item = Read((Assets.Code.Model.Proto.Content.ChampionshipRewardProto)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }while (reader.TryReadFieldHeader(fieldNumber));
                        // Jumps back to the outer header loop, so the extension-data fallback is
                        // skipped.
                        continue;
                    }
            }
            if(((object)value) == null) {
                Assets.Code.Model.Proto.Content.ChampionshipRewardsProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardsProto();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        // An empty rewards message still returns a fresh instance, not null.
        if(((object)value) == null) {
            Assets.Code.Model.Proto.Content.ChampionshipRewardsProto created = new Assets.Code.Model.Proto.Content.ChampionshipRewardsProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serializes a ChampionshipScheduleProto: drafts as repeated field 1, id as field 2,
    /// lengthInDays as field 3, repeatCount as field 4, and startDate as the nested message field
    /// 5, followed by retained unknown fields.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.ChampionshipScheduleProto value, ProtoWriter writer) {
        if(((System.Object)((System.Object)value)).GetType() != typeof(Assets.Code.Model.Proto.Content.ChampionshipScheduleProto)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ChampionshipScheduleProto), ((System.Object)value).GetType());
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto> drafts = value.drafts;
        if(drafts == null) {
        } else {
            Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto draft;
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto> items = drafts;
            for(int i = 0, count = items.Count;i < count;i++) {
                draft = items[i];
                // Each draft is framed separately and is written by the
                // ScheduledChampionshipParamProto overload.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(draft, writer);
                Write(draft, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (value.idSpecified) {
            string id = value.id;
            if(id == null) {
            } else {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // lengthInDays and repeatCount are both gated by their own flags, so either can be omitted
        // independently. A flagged zero is still written.
        if (value.lengthInDaysSpecified) {
            int lengthInDays = value.lengthInDays;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lengthInDays, writer);
        }
        if (value.repeatCountSpecified) {
            int repeatCount = value.repeatCount;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(repeatCount, writer);
        }
        // startDate has no Specified flag, so a non-null reference alone decides whether field 5
        // is written.
        Assets.Code.Model.Proto.Content.DateProto startDate = value.startDate;
        if(startDate == null) {
        } else {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            // The token from this StartSubItem must be the one passed to EndSubItem below; pairing
            // it with another token would break the length framing.
            SubItemToken dateToken = ProtoWriter.StartSubItem(startDate, writer);
            Write(startDate, writer);
            ProtoWriter.EndSubItem(dateToken, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Deserializes a ChampionshipScheduleProto with the same lazy-creation, gather-repeated and
    /// keep-unknown pattern as the other readers in this class.
    /// </summary>
    static Assets.Code.Model.Proto.Content.ChampionshipScheduleProto Read(Assets.Code.Model.Proto.Content.ChampionshipScheduleProto value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipScheduleProto created = new Assets.Code.Model.Proto.Content.ChampionshipScheduleProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto> drafts = value.drafts;
                        if(drafts == null) drafts = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto>();
                        int fieldNumber = reader.FieldNumber;
                        do {
                            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto> target = drafts;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            // A null seed gives each draft its own new
                            // ScheduledChampionshipParamProto.
                            Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto item = Read((Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            target.Add(item);
                        }while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                case 2:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipScheduleProto created = new Assets.Code.Model.Proto.Content.ChampionshipScheduleProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        string id = reader.ReadString();
                        if(id != null) value.id = id;
                        value.idSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipScheduleProto created = new Assets.Code.Model.Proto.Content.ChampionshipScheduleProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int lengthInDays = reader.ReadInt32();
                        value.lengthInDays = lengthInDays;
                        value.lengthInDaysSpecified = true;
                        continue;
                    }
                case 4:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipScheduleProto created = new Assets.Code.Model.Proto.Content.ChampionshipScheduleProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // repeatCount follows the same last-wins overwrite rule as lengthInDays.
                        int repeatCount = reader.ReadInt32();
                        value.repeatCount = repeatCount;
                        value.repeatCountSpecified = true;
                        continue;
                    }
                case 5:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ChampionshipScheduleProto created = new Assets.Code.Model.Proto.Content.ChampionshipScheduleProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The existing startDate is passed in, so a second field-5 block merges
                        // into the same DateProto instead of replacing it, following the protobuf
                        // rule for merging repeated singular messages.
                        Assets.Code.Model.Proto.Content.DateProto existing = value.startDate;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Assets.Code.Model.Proto.Content.DateProto item = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        Assets.Code.Model.Proto.Content.DateProto startDate = item;
                        // The result is assigned only when it is non-null, so a null result leaves
                        // the previous startDate in place.
                        if(startDate != null) value.startDate = startDate;
                        continue;
                    }
            }
            // Unrecognized schedule fields are retained here, for output by the
            // AppendExtensionData call in the Write overload above.
            if(((object)value) == null) {
                Assets.Code.Model.Proto.Content.ChampionshipScheduleProto created = new Assets.Code.Model.Proto.Content.ChampionshipScheduleProto();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        if(((object)value) == null) {
            Assets.Code.Model.Proto.Content.ChampionshipScheduleProto created = new Assets.Code.Model.Proto.Content.ChampionshipScheduleProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serializes a CharactersAssetsProto: id as field 1, then two AssetBundleEntryProto
    /// sub-messages, the large one as field 2 and the small one as field 3. Both entries share one
    /// type and are told apart only by field number.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.CharactersAssetsProto value, ProtoWriter writer) {
        if(((System.Object)((System.Object)value)).GetType() != typeof(Assets.Code.Model.Proto.Content.CharactersAssetsProto)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.CharactersAssetsProto), ((System.Object)value).GetType());
        if (value.idSpecified) {
            string id = value.id;
            if(id == null) {
            } else {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // Each entry is written only when it is non-null. Either one can be absent without
        // affecting the other.
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto largeEntry = value.largeVersionAssetBundleEntry;
        if(largeEntry == null) {
        } else {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken largeToken = ProtoWriter.StartSubItem(largeEntry, writer);
            Write(largeEntry, writer);
            ProtoWriter.EndSubItem(largeToken, writer);
        }
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto smallEntry = value.smallVersionAssetBundleEntry;
        if(smallEntry == null) {
        } else {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken smallToken = ProtoWriter.StartSubItem(smallEntry, writer);
            Write(smallEntry, writer);
            ProtoWriter.EndSubItem(smallToken, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Deserializes a CharactersAssetsProto. The two entry fields merge into their existing
    /// instances rather than replacing them.
    /// </summary>
    static Assets.Code.Model.Proto.Content.CharactersAssetsProto Read(Assets.Code.Model.Proto.Content.CharactersAssetsProto value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.CharactersAssetsProto created = new Assets.Code.Model.Proto.Content.CharactersAssetsProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        string id = reader.ReadString();
                        if(id != null) value.id = id;
                        value.idSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.CharactersAssetsProto created = new Assets.Code.Model.Proto.Content.CharactersAssetsProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The current large entry is the merge target, so repeated field-2 blocks
                        // build up into one AssetBundleEntryProto.
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto existing = value.largeVersionAssetBundleEntry;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto item = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto largeEntry = item;
                        if(largeEntry != null) value.largeVersionAssetBundleEntry = largeEntry;
                        continue;
                    }
                case 3:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.CharactersAssetsProto created = new Assets.Code.Model.Proto.Content.CharactersAssetsProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The small entry follows the same merge rule, but under field 3. Swapping
                        // the field numbers here or in Write would silently exchange the two
                        // entries.
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto existing = value.smallVersionAssetBundleEntry;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto item = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto smallEntry = item;
                        if(smallEntry != null) value.smallVersionAssetBundleEntry = smallEntry;
                        continue;
                    }
            }
            if(((object)value) == null) {
                Assets.Code.Model.Proto.Content.CharactersAssetsProto created = new Assets.Code.Model.Proto.Content.CharactersAssetsProto();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            // Any field other than 1, 2 or 3 is preserved as extension data on the
            // CharactersAssetsProto.
            reader.AppendExtensionData(value);
        }
        if(((object)value) == null) {
            Assets.Code.Model.Proto.Content.CharactersAssetsProto created = new Assets.Code.Model.Proto.Content.CharactersAssetsProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serializes a ClanAvatarProto: icon as the nested field 1, then id as field 2. Unlike the
    /// string ids elsewhere in this class, this id is an int written as a varint.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.ClanAvatarProto value, ProtoWriter writer) {
        if(((System.Object)((System.Object)value)).GetType() != typeof(Assets.Code.Model.Proto.Content.ClanAvatarProto)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanAvatarProto), ((System.Object)value).GetType());
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto icon = value.icon;
        if(icon == null) {
        } else {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(icon, writer);
            Write(icon, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Only idSpecified gates this field. As an int it cannot be null, so a flagged 0 is
        // written as field 2 with varint 0.
        if (value.idSpecified) {
            int id = value.id;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(id, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Deserializes a ClanAvatarProto, merging the icon into any existing AssetBundleEntryProto and
    /// reading the int id directly.
    /// </summary>
    static Assets.Code.Model.Proto.Content.ClanAvatarProto Read(Assets.Code.Model.Proto.Content.ClanAvatarProto value, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ClanAvatarProto created = new Assets.Code.Model.Proto.Content.ClanAvatarProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // An icon already present on value is passed as the merge target, so
                        // repeated field-1 blocks combine into a single icon.
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto existing = value.icon;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto item = Read(existing, reader);
                        ProtoReader.EndSubItem(token, reader);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto icon = item;
                        if(icon != null) value.icon = icon;
                        continue;
                    }
                case 2:
                    {
                        if(((object)value) == null) {
                            Assets.Code.Model.Proto.Content.ClanAvatarProto created = new Assets.Code.Model.Proto.Content.ClanAvatarProto();
                            ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // A read of 0 still sets idSpecified to true, which keeps an explicit zero
                        // distinct from an absent id.
                        int id = reader.ReadInt32();
                        value.id = id;
                        value.idSpecified = true;
                        continue;
                    }
            }
            if(((object)value) == null) {
                Assets.Code.Model.Proto.Content.ClanAvatarProto created = new Assets.Code.Model.Proto.Content.ClanAvatarProto();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        // An empty ClanAvatarProto message still returns a new instance.
        if(((object)value) == null) {
            Assets.Code.Model.Proto.Content.ClanAvatarProto created = new Assets.Code.Model.Proto.Content.ClanAvatarProto();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Serializes a ClanChestProto: id as field 1, the large icon as nested field 2, requiredHooks
    /// as field 3, reward as string field 4 and level as field 5, then any retained unknown fields.
    /// value must be non-null.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.Content.ClanChestProto value, ProtoWriter writer) {
        if(((System.Object)((System.Object)value)).GetType() != typeof(Assets.Code.Model.Proto.Content.ClanChestProto)) ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanChestProto), ((System.Object)value).GetType());
        if (value.idSpecified) {
            string id = value.id;
            if(id == null) {
            } else {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // A null large icon writes no field 2. There is no separate Specified flag for it.
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto largeIcon = value.largeIconAssetBundleEntry;
        if(largeIcon == null) {
        } else {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(largeIcon, writer);
            Write(largeIcon, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // requiredHooks is a signed int32 varint, so a negative count would take ten bytes on the
        // wire.
        if (value.requiredHooksSpecified) {
            int requiredHooks = value.requiredHooks;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(requiredHooks, writer);
        }
        // reward is a string here, written only when its flag is set and the value is non-null.
        if (value.rewardSpecified) {
            string reward = value.reward;
            if(reward == null) {
            } else {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(reward, writer);
            }
        }
        if (value.levelSpecified) {
            // level is a uint written with WriteUInt32, so there is no sign extension. For
            // example, 300 encodes as the two varint bytes 0xAC 0x02.
            uint level = value.level;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(level, writer);
        }
        // Appends the chest's retained unknown fields after field 5, keeping them through a round
        // trip.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
