#pragma warning disable 1591, 0612

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    #region Type-specific serializers
    /// <summary>
    /// Emits up to four nested asset-entry messages as fields 1 to 4, each length-delimited. obj
    /// itself must be non-null, because the type check calls obj.GetType() first.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto obj, global::ProtoBuf.ProtoWriter writer){
        // Only the exact type passes; a subclass instance makes ThrowUnexpectedSubtype throw
        // before any field bytes are written, since this method knows only this type's fields.
        if((object)obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto), obj.GetType());

        // A null member is skipped entirely, so no header is written for it. On read the matching
        // member is then left untouched.
        if(obj.coverPhoto != null) {
            // WireType.String is the length-delimited wire type used for nested messages. For
            // field 1 the tag byte is (1 << 3) | 2 = 0x0A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested write so the writer can record the
            // body length before it. The token must go back to EndSubItem in matching nesting
            // order.
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.coverPhoto, writer);
            // Overload resolution on the member's static type picks the serializer for the nested
            // message. That makes this a recursive descent through the message tree.
            Write(obj.coverPhoto, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        if(obj.icon != null) {
            // Same pattern as field 1, with tag byte (2 << 3) | 2 = 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.icon, writer);
            Write(obj.icon, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        if(obj.rewardGrantedIcon != null) {
            // Field 3 has tag byte 0x1A.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.rewardGrantedIcon, writer);
            Write(obj.rewardGrantedIcon, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        if(obj.thumbnail != null) {
            // Field 4 has tag byte 0x22.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.thumbnail, writer);
            Write(obj.thumbnail, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // Re-emits unknown fields that Read stored on obj through AppendExtensionData. This lets
        // fields the code does not recognise survive a read-then-write round trip; it comes after
        // the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj is either null or an existing instance to merge into, and the same instance (or a new
    /// one) is returned. For example, input holding only field 2 sets icon and leaves coverPhoto,
    /// rewardGrantedIcon and thumbnail as they were.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto Read(Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
        // loop. Every case ends in continue, so the switch is the whole loop body.
        while((num = reader.ReadFieldHeader())> 0)
        switch(num) {
            case 1: {

                // The target is created only when the first field arrives. NoteObject registers
                // the new instance with the reader before any of its members are filled in.
                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto created = new Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Passing the current member into Read merges the incoming bytes into it instead
                // of replacing it. A second occurrence of field 1 therefore updates the same
                // coverPhoto object.
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto value = obj.coverPhoto;
                // StartSubItem limits the reader to this field's length, so the nested Read stops
                // at its own end rather than consuming the parent's remaining fields.
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                // Each Read shown here creates an instance before returning, so the value is
                // non-null in practice. The check keeps the old member in case it ever is null.
                if(value != null) {
                    obj.coverPhoto = value;
                }
            }
            continue;
            case 2: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto created = new Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto value = obj.icon;
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                if(value != null) {
                    obj.icon = value;
                }
            }
            continue;
            case 3: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto created = new Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto value = obj.rewardGrantedIcon;
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                if(value != null) {
                    obj.rewardGrantedIcon = value;
                }
            }
            continue;
            case 4: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto created = new Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                Assets.Code.Model.Proto.Content.AssetBundleEntryProto value = obj.thumbnail;
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                if(value != null) {
                    obj.thumbnail = value;
                }
            }
            continue;
            // An unrecognised field number still creates the target. The raw field is then stored
            // on obj via AppendExtensionData instead of being discarded, so Write can emit it
            // again.
            default:
                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto created = new Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                continue;
        }
        // An empty payload never enters the loop, leaving obj null when the caller passed null. An
        // empty instance is created here, so a zero-length nested message still yields a non-null
        // member.
        if((object)obj == null) {
            Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto created = new Assets.Code.Model.Proto.Content.EventAssetBundleEntriesProto();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Message with a string id at field 1 and a nested level range at field 2. Both are optional.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventBasketDivision obj, global::ProtoBuf.ProtoWriter writer){
        if((object)obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventBasketDivision))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventBasketDivision), obj.GetType());

        // id is written only when idSpecified is true and id is non-null. A non-null id with the
        // flag false is omitted. For example, id "ab" gives bytes 0x0A, 0x02, then the two UTF-8
        // characters.
        if(obj.idSpecified && obj.id != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
        }
        // The range sub-message is gated only on null, having no Specified flag. Its tag byte is
        // 0x12.
        if(obj.range != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.range, writer);
            Write(obj.range, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // Appends unknown fields kept from an earlier Read, after the two known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into id and merges field 2 into range. Any other field number becomes
    /// extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventBasketDivision Read(Assets.Code.Model.Proto.Content.EventBasketDivision obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader())> 0)
        switch(num) {
            case 1: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketDivision created = new Assets.Code.Model.Proto.Content.EventBasketDivision();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The string is read in full even when it ends up not being assigned, so the
                // reader stays positioned at the next header.
                string value = reader.ReadString();
                if(value != null) {
                    obj.id = value;
                }
                // idSpecified is set whenever field 1 is present, outside the null check. A
                // division that was read with an id will have it written again by Write.
                obj.idSpecified = true;
            }
            continue;
            case 2: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketDivision created = new Assets.Code.Model.Proto.Content.EventBasketDivision();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Merges into the existing range instance so repeated range fields combine rather
                // than the last one replacing the rest.
                Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value = obj.range;
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                if(value != null) {
                    obj.range = value;
                }
            }
            continue;
            default:
                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketDivision created = new Assets.Code.Model.Proto.Content.EventBasketDivision();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                continue;
        }
        // Covers an empty division message, which still produces a fresh non-null instance.
        if((object)obj == null) {
            Assets.Code.Model.Proto.Content.EventBasketDivision created = new Assets.Code.Model.Proto.Content.EventBasketDivision();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Uses the same field numbers and wire types as EventBasketDivision: id at 1, range at 2.
    /// Bytes written from either type read cleanly as the other.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventBasketDivisionProto obj, global::ProtoBuf.ProtoWriter writer){
        if((object)obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventBasketDivisionProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventBasketDivisionProto), obj.GetType());

        // Same gating as the other division type: the Specified flag and a non-null id are both
        // required.
        if(obj.idSpecified && obj.id != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
        }
        if(obj.range != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.range, writer);
            Write(obj.range, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the EventBasketDivision reader. It sets idSpecified on field 1 and merges range on
    /// field 2.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventBasketDivisionProto Read(Assets.Code.Model.Proto.Content.EventBasketDivisionProto obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader())> 0)
        switch(num) {
            case 1: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketDivisionProto created = new Assets.Code.Model.Proto.Content.EventBasketDivisionProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                string value = reader.ReadString();
                if(value != null) {
                    obj.id = value;
                }
                // The flag is set even if ReadString yields null, which marks the field as present
                // for a later write.
                obj.idSpecified = true;
            }
            continue;
            case 2: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketDivisionProto created = new Assets.Code.Model.Proto.Content.EventBasketDivisionProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The existing range is passed in so incoming bytes merge into it.
                Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value = obj.range;
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                if(value != null) {
                    obj.range = value;
                }
            }
            continue;
            default:
                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketDivisionProto created = new Assets.Code.Model.Proto.Content.EventBasketDivisionProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                continue;
        }
        // An empty message still returns a new instance rather than null.
        if((object)obj == null) {
            Assets.Code.Model.Proto.Content.EventBasketDivisionProto created = new Assets.Code.Model.Proto.Content.EventBasketDivisionProto();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the basket fields in order: ranking (1), repeated thresholds (2), repeated target
    /// groups (3), id (4) and bucket size (5). Here id sits at field 4, unlike the division types
    /// where it is field 1.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventBasketProto obj, global::ProtoBuf.ProtoWriter writer){
        if((object)obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventBasketProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventBasketProto), obj.GetType());

        // The ranking sub-message is omitted when null. Its tag byte is 0x0A.
        if(obj.basketRanking != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.basketRanking, writer);
            Write(obj.basketRanking, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // Each element gets its own header and length-delimited body, and the list is not packed
        // into one field. A null list and an empty list both write nothing, and every element must
        // be non-null because its Write calls GetType on it.
        if(obj.thresholds != null)
        foreach(Assets.Code.Model.Proto.Content.EventThresholdProto el in obj.thresholds) { 
            // Three thresholds produce three consecutive field-2 entries, each tagged 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(el, writer);
            Write(el, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // Target groups follow the same one-entry-per-element rule, tagged 0x1A.
        if(obj.targetGroups != null)
        foreach(Assets.Code.Model.Proto.Content.EventTargetsGroupProto el in obj.targetGroups) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(el, writer);
            Write(el, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // id is gated on both idSpecified and non-null, with tag byte (4 << 3) | 2 = 0x22.
        if(obj.idSpecified && obj.id != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
        }
        // The bucket size sub-message is tagged (5 << 3) | 2 = 0x2A.
        if(obj.bucketSize != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.bucketSize, writer);
            Write(obj.bucketSize, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Singular sub-messages merge into existing members and repeated fields append elements. An
    /// empty message returns a fresh instance.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventBasketProto Read(Assets.Code.Model.Proto.Content.EventBasketProto obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader())> 0)
        switch(num) {
            case 1: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketProto created = new Assets.Code.Model.Proto.Content.EventBasketProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                Assets.Code.Model.Proto.Content.EventBasketRankingProto value = obj.basketRanking;
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                if(value != null) {
                    obj.basketRanking = value;
                }
            }
            continue;
            case 2: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketProto created = new Assets.Code.Model.Proto.Content.EventBasketProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // When obj.thresholds already holds a list, new elements are added after the
                // existing ones rather than replacing them.
                var list = obj.thresholds ?? new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventThresholdProto>();
                // The field number is captured so that TryReadFieldHeader consumes only a
                // following header with the same number. A run of consecutive field-2 entries is
                // read in one visit, and a different header is left for the outer ReadFieldHeader.
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each element is read starting from null, so every entry is a new object.
                    // Singular fields instead merge into the member already present.
                    Assets.Code.Model.Proto.Content.EventThresholdProto item = Read((Assets.Code.Model.Proto.Content.EventThresholdProto)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                    // Elements are appended in wire order. Non-adjacent field-2 entries re-enter
                    // this case and append further.
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            continue;
            case 3: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketProto created = new Assets.Code.Model.Proto.Content.EventBasketProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Target groups use the same run-reading pattern as thresholds, keyed on field 3.
                var list = obj.targetGroups ?? new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventTargetsGroupProto>();
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.EventTargetsGroupProto item = Read((Assets.Code.Model.Proto.Content.EventTargetsGroupProto)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            continue;
            case 4: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketProto created = new Assets.Code.Model.Proto.Content.EventBasketProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The id at field 4 is read as a length-delimited UTF-8 string.
                string value = reader.ReadString();
                if(value != null) {
                    obj.id = value;
                }
                // Marks id as present whenever field 4 occurs, matching the flag check in Write.
                obj.idSpecified = true;
            }
            continue;
            case 5: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketProto created = new Assets.Code.Model.Proto.Content.EventBasketProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Merges into any existing bucket size instead of replacing it.
                Assets.Code.Model.Proto.Content.EventBucketSizeProto value = obj.bucketSize;
                global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                value = Read(value, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                if(value != null) {
                    obj.bucketSize = value;
                }
            }
            continue;
            default:
                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketProto created = new Assets.Code.Model.Proto.Content.EventBasketProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                continue;
        }
        // Covers an empty basket message with no fields, returning a new instance.
        if((object)obj == null) {
            Assets.Code.Model.Proto.Content.EventBasketProto created = new Assets.Code.Model.Proto.Content.EventBasketProto();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes two repeated reward lists (fields 1 and 2), then an unsigned topSize and three
    /// booleans. Each scalar is guarded by its own Specified flag.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventBasketRankingProto obj, global::ProtoBuf.ProtoWriter writer){
        if((object)obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventBasketRankingProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventBasketRankingProto), obj.GetType());

        // Each reward becomes its own length-delimited field-1 entry, and a null list writes
        // nothing.
        if(obj.rewards != null)
        foreach(Assets.Code.Model.Proto.Content.EventRankingRewardProto el in obj.rewards) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(el, writer);
            Write(el, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // Clan rewards share the element type of rewards but use field 2.
        if(obj.clanRewards != null)
        foreach(Assets.Code.Model.Proto.Content.EventRankingRewardProto el in obj.clanRewards) { 
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(el, writer);
            Write(el, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // The scalar is written when the flag is set, whatever its value, so topSize 0 with the
        // flag on is still emitted. For example, topSize 10 gives tag 0x18 (field 3, varint)
        // followed by 0x0A.
        if(obj.topSizeSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obj.topSize, writer);
        }
        // A boolean with its flag set is written as a one-byte varint. For example, showRanking
        // true gives 0x20 then 0x01, and false gives 0x20 then 0x00.
        if(obj.showRankingSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.showRanking, writer);
        }
        // Field 5, tag byte 0x28. It is written only when showRankingInClanSpecified is set.
        if(obj.showRankingInClanSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.showRankingInClan, writer);
        }
        // Field 6, tag byte 0x30. It is written only when showClanRankingSpecified is set.
        if(obj.showClanRankingSpecified) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(obj.showClanRanking, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Appends reward entries to the two lists, and each scalar field sets both its value and its
    /// Specified flag. Unknown fields go to extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EventBasketRankingProto Read(Assets.Code.Model.Proto.Content.EventBasketRankingProto obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while((num = reader.ReadFieldHeader())> 0)
        switch(num) {
            case 1: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketRankingProto created = new Assets.Code.Model.Proto.Content.EventBasketRankingProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Existing rewards are kept and new ones appended after them.
                var list = obj.rewards ?? new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRankingRewardProto>();
                // The field number lets TryReadFieldHeader read a consecutive run of field-1
                // rewards in one pass.
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.EventRankingRewardProto item = Read((Assets.Code.Model.Proto.Content.EventRankingRewardProto)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            continue;
            case 2: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketRankingProto created = new Assets.Code.Model.Proto.Content.EventBasketRankingProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Clan rewards are read the same way, keyed on field 2.
                var list = obj.clanRewards ?? new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.EventRankingRewardProto>();
                int fieldNumber = reader.FieldNumber;
                do {
                    global::ProtoBuf.SubItemToken subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.EventRankingRewardProto item = Read((Assets.Code.Model.Proto.Content.EventRankingRewardProto)null, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            continue;
            case 3: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketRankingProto created = new Assets.Code.Model.Proto.Content.EventBasketRankingProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // The varint is read as a 32-bit unsigned value. Storing the value and setting the
                // flag together means a read-then-write round trip emits the field again.
                uint value = reader.ReadUInt32();
                {
                    obj.topSize = value;

                    obj.topSizeSpecified = true;
                }
            }
            continue;
            case 4: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketRankingProto created = new Assets.Code.Model.Proto.Content.EventBasketRankingProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Any occurrence of field 4 sets showRanking and marks it specified, including a
                // false value.
                bool value = reader.ReadBoolean();
                {
                    obj.showRanking = value;

                    obj.showRankingSpecified = true;
                }
            }
            continue;
            case 5: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketRankingProto created = new Assets.Code.Model.Proto.Content.EventBasketRankingProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 5 sets showRankingInClan and its flag together.
                bool value = reader.ReadBoolean();
                {
                    obj.showRankingInClan = value;

                    obj.showRankingInClanSpecified = true;
                }
            }
            continue;
            case 6: {

                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketRankingProto created = new Assets.Code.Model.Proto.Content.EventBasketRankingProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                // Field 6 sets showClanRanking and its flag together.
                bool value = reader.ReadBoolean();
                {
                    obj.showClanRanking = value;

                    obj.showClanRankingSpecified = true;
                }
            }
            continue;
            default:
                if(obj == null) {
                    Assets.Code.Model.Proto.Content.EventBasketRankingProto created = new Assets.Code.Model.Proto.Content.EventBasketRankingProto();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obj = created;
                }
                reader.AppendExtensionData(obj);
                continue;
        }
        // An empty ranking message produces an instance with empty defaults and all Specified
        // flags false.
        if((object)obj == null) {
            Assets.Code.Model.Proto.Content.EventBasketRankingProto created = new Assets.Code.Model.Proto.Content.EventBasketRankingProto();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes id (1), range (2) and bucketSize (3). Here bucketSize is field 3, while on
    /// EventBasketProto it is field 5.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EventBasketRefProto obj, global::ProtoBuf.ProtoWriter writer){
        if((object)obj.GetType() != typeof(Assets.Code.Model.Proto.Content.EventBasketRefProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EventBasketRefProto), obj.GetType());

        // id needs both idSpecified and a non-null value, and is tagged 0x0A.
        if(obj.idSpecified && obj.id != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
        }
        // range is written only when non-null, tagged 0x12, and nested between sub-item calls.
        if(obj.range != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.range, writer);
            Write(obj.range, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // bucketSize is tagged (3 << 3) | 2 = 0x1A.
        if(obj.bucketSize != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(obj.bucketSize, writer);
            Write(obj.bucketSize, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tok, writer);
        }
        // Unknown fields kept from an earlier read are appended after the three known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    #endregion
}
