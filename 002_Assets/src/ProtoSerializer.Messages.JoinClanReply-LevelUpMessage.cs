#pragma warning disable CS0612, CS3021
public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes status as field 1 every time, clanInfo as field 2 only when it is set, and then any
    /// unknown fields. For example, status 3 with no clanInfo encodes as the bytes 08 03: header (1
    /// &lt;&lt; 3 | 0) followed by the varint 3.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.JoinClanReply obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The encoding below only covers the fields of this exact type, so a derived instance is
        // refused rather than written with its extra state dropped.
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.JoinClanReply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.JoinClanReply), obj.GetType());
        Assets.Code.Model.Proto.JoinClanReply.Status val = obj.status;
        // The field header goes out before the value is checked, so status must already hold one
        // of 1 to 7 when Write is called.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Each allowed value is written as its own number. Any other value, including 0 on an
        // instance whose status was never assigned, reaches the default branch.
        switch (val) {
            case (Assets.Code.Model.Proto.JoinClanReply.Status)1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)3:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)4:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)5:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)6:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)7:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                break;
            default:
                // Raises protobuf-net's enum error for a value with no mapping, which stops the
                // write.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
        // When clanInfo is null, field 2 is left out of the output entirely. A reader of that
        // output then keeps whatever clanInfo its target already had.
        if (obj.clanInfo != null) {
            // Wire type String marks the field as length-delimited, so its header byte is 2 << 3 |
            // 2 = 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem must be paired with the same token, so that the nested
            // DetailedClanInfo bytes are framed by their length. The recursive Write resolves to
            // the DetailedClanInfo overload.
            var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(obj.clanInfo, writer);
            Write(obj.clanInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp, writer);
        }
        // Writes back fields that Read kept as extension data, so unknown fields survive a round
        // trip. They come after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// obj may be an existing instance, which is then merged into, or null, in which case an
    /// instance is created only when the first field arrives or at the end. The result is always
    /// non-null.
    /// </summary>
    static Assets.Code.Model.Proto.JoinClanReply Read(Assets.Code.Model.Proto.JoinClanReply obj, global::ProtoBuf.ProtoReader reader)
    {
        // Declared outside the loop so every occurrence of field 1 shares it. It is only stored
        // after a recognised number has been assigned.
        Assets.Code.Model.Proto.JoinClanReply.Status val = default(Assets.Code.Model.Proto.JoinClanReply.Status);
        global::ProtoBuf.SubItemToken tmp;
        int field;
        // ReadFieldHeader returns 0 at the end of the input, or at the end of the current sub-item
        // when this call is nested, and that ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // Creates the target lazily and registers it with the reader through
                    // NoteObject before any of its fields are filled.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.JoinClanReply(), reader);
                    int raw = reader.ReadInt32();
                    // Only the numbers 1 to 7 are accepted. Each one maps to the enum value with
                    // the same number.
                    switch (raw) {
                        case 1:
                            val = (Assets.Code.Model.Proto.JoinClanReply.Status)1;
                            break;
                        case 2:
                            val = (Assets.Code.Model.Proto.JoinClanReply.Status)2;
                            break;
                        case 3:
                            val = (Assets.Code.Model.Proto.JoinClanReply.Status)3;
                            break;
                        case 4:
                            val = (Assets.Code.Model.Proto.JoinClanReply.Status)4;
                            break;
                        case 5:
                            val = (Assets.Code.Model.Proto.JoinClanReply.Status)5;
                            break;
                        case 6:
                            val = (Assets.Code.Model.Proto.JoinClanReply.Status)6;
                            break;
                        case 7:
                            val = (Assets.Code.Model.Proto.JoinClanReply.Status)7;
                            break;
                        default:
                            // Any other number, such as 0 or 9, raises the reader's enum error for
                            // this Status type instead of storing an unknown value.
                            reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.JoinClanReply.Status), raw);
                            break;
                    }
                    // When field 1 appears more than once, each occurrence overwrites the one
                    // before, so the last one wins.
                    obj.status = val;
                    break;
                case 2:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.JoinClanReply(), reader);
                    // Restricts the reader to the length-prefixed bytes of the nested message.
                    // EndSubItem then checks that they were all consumed and returns to the outer
                    // message.
                    tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing the current clanInfo lets the nested Read merge into it. A second
                    // field-2 block therefore adds to the first one rather than replacing it.
                    Assets.Code.Model.Proto.DetailedClanInfo tmpObj = Read(obj.clanInfo, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                    // A null result leaves the existing clanInfo in place.
                    if (tmpObj != null) obj.clanInfo = tmpObj;
                    break;
                }
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.JoinClanReply(), reader);
                    // Unrecognised field numbers are copied into the object's extension data, not
                    // discarded, so Write can reproduce them later.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // With empty input, this still returns a new instance. Its status is then 0, which the
        // Write above would not accept until it is set to 1 to 7.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.JoinClanReply(), reader);
        return obj;
    }
    /// <summary>
    /// Standalone encoder for the Status enum that writes its own field-1 varint header and then
    /// the same whitelisted number as the message Write.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.JoinClanReply.Status val, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (val) {
            case (Assets.Code.Model.Proto.JoinClanReply.Status)1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)3:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)4:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)5:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)6:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
                break;
            case (Assets.Code.Model.Proto.JoinClanReply.Status)7:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint value and no field header, so the caller must already have consumed
    /// the header. The returned value depends only on the number read.
    /// </summary>
    static Assets.Code.Model.Proto.JoinClanReply.Status Read(Assets.Code.Model.Proto.JoinClanReply.Status val, global::ProtoBuf.ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1: return (Assets.Code.Model.Proto.JoinClanReply.Status)1;
            case 2: return (Assets.Code.Model.Proto.JoinClanReply.Status)2;
            case 3: return (Assets.Code.Model.Proto.JoinClanReply.Status)3;
            case 4: return (Assets.Code.Model.Proto.JoinClanReply.Status)4;
            case 5: return (Assets.Code.Model.Proto.JoinClanReply.Status)5;
            case 6: return (Assets.Code.Model.Proto.JoinClanReply.Status)6;
            case 7: return (Assets.Code.Model.Proto.JoinClanReply.Status)7;
            default:
                // The return after the enum error only satisfies C#'s rule that every path of a
                // non-void method returns a value.
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.JoinClanReply.Status), raw);
                return default(Assets.Code.Model.Proto.JoinClanReply.Status);
        }
    }
    /// <summary>
    /// clanId is always written as field 1, as a varint int64, even when it is 0. For example,
    /// clanId 300 encodes as 08 AC 02.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.JoinClanRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.JoinClanRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.JoinClanRequest), obj.GetType());
        // Read stores the value unchanged, so any long survives a round trip. A negative id takes
        // ten varint bytes.
        long val = obj.clanId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(val, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// An absent field 1 leaves clanId at whatever the passed-in or newly created instance holds. A
    /// repeated field 1 keeps the last value.
    /// </summary>
    static Assets.Code.Model.Proto.JoinClanRequest Read(Assets.Code.Model.Proto.JoinClanRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        long val;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.JoinClanRequest(), reader);
                    val = reader.ReadInt64();
                    obj.clanId = val;
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.JoinClanRequest(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.JoinClanRequest(), reader);
        return obj;
    }
    /// <summary>
    /// Writes status as field 1 with only the numbers 1 to 4, info as field 2 when it is non-null,
    /// and kickRefreshTime as field 3 only when its Specified flag is set.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.KickClanMemberReply obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.KickClanMemberReply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.KickClanMemberReply), obj.GetType());
        // As in JoinClanReply, the header is written before the check, and a status outside 1 to 4
        // raises the enum error.
        Assets.Code.Model.Proto.KickClanMemberReply.Status val = obj.status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (val) {
            case (Assets.Code.Model.Proto.KickClanMemberReply.Status)1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case (Assets.Code.Model.Proto.KickClanMemberReply.Status)2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case (Assets.Code.Model.Proto.KickClanMemberReply.Status)3:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            case (Assets.Code.Model.Proto.KickClanMemberReply.Status)4:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
        // info is encoded and decoded as a DetailedClanInfo sub-message, in the same way as
        // clanInfo in JoinClanReply.
        if (obj.info != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(obj.info, writer);
            Write(obj.info, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp, writer);
        }
        // The Specified flag separates "absent" from "present with value 0". With the flag false,
        // field 3 is omitted whatever kickRefreshTime holds.
        if (obj.kickRefreshTimeSpecified)
        {
            int prop = obj.kickRefreshTime;
            // Field 3 varint has the header byte 3 << 3 | 0 = 0x18, so a value of 60 encodes as 18
            // 3C.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(prop, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Follows the same lazy-creation and merge rules as the JoinClanReply Read, with one extra
    /// optional field.
    /// </summary>
    static Assets.Code.Model.Proto.KickClanMemberReply Read(Assets.Code.Model.Proto.KickClanMemberReply obj, global::ProtoBuf.ProtoReader reader)
    {
        Assets.Code.Model.Proto.KickClanMemberReply.Status val = default(Assets.Code.Model.Proto.KickClanMemberReply.Status);
        global::ProtoBuf.SubItemToken tmp;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickClanMemberReply(), reader);
                    int raw = reader.ReadInt32();
                    // Only the numbers 1 to 4 are accepted here. Any other number raises the enum
                    // error for this Status type.
                    switch (raw) {
                        case 1:
                            val = (Assets.Code.Model.Proto.KickClanMemberReply.Status)1;
                            break;
                        case 2:
                            val = (Assets.Code.Model.Proto.KickClanMemberReply.Status)2;
                            break;
                        case 3:
                            val = (Assets.Code.Model.Proto.KickClanMemberReply.Status)3;
                            break;
                        case 4:
                            val = (Assets.Code.Model.Proto.KickClanMemberReply.Status)4;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.KickClanMemberReply.Status), raw);
                            break;
                    }
                    obj.status = val;
                    break;
                case 2:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickClanMemberReply(), reader);
                    tmp = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Merges into the existing info, if there is one, so that repeated field-2
                    // blocks combine.
                    Assets.Code.Model.Proto.DetailedClanInfo tmpObj = Read(obj.info, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(tmp, reader);
                    if (tmpObj != null) obj.info = tmpObj;
                    break;
                }
                case 3:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickClanMemberReply(), reader);
                    int propVal;
                    propVal = reader.ReadInt32();
                    obj.kickRefreshTime = propVal;
                    // Setting the flag together with the value means that a later Write includes
                    // field 3 again, even when the value read was 0.
                    obj.kickRefreshTimeSpecified = true;
                    break;
                }
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickClanMemberReply(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickClanMemberReply(), reader);
        return obj;
    }
    /// <summary>
    /// Standalone Status encoder for this message that writes a field-1 header and one of 1 to 4.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.KickClanMemberReply.Status val, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (val) {
            case (Assets.Code.Model.Proto.KickClanMemberReply.Status)1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case (Assets.Code.Model.Proto.KickClanMemberReply.Status)2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            case (Assets.Code.Model.Proto.KickClanMemberReply.Status)3:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
                break;
            case (Assets.Code.Model.Proto.KickClanMemberReply.Status)4:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint value. The caller must already have read the field header.
    /// </summary>
    static Assets.Code.Model.Proto.KickClanMemberReply.Status Read(Assets.Code.Model.Proto.KickClanMemberReply.Status val, global::ProtoBuf.ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1: return (Assets.Code.Model.Proto.KickClanMemberReply.Status)1;
            case 2: return (Assets.Code.Model.Proto.KickClanMemberReply.Status)2;
            case 3: return (Assets.Code.Model.Proto.KickClanMemberReply.Status)3;
            case 4: return (Assets.Code.Model.Proto.KickClanMemberReply.Status)4;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.KickClanMemberReply.Status), raw);
                return default(Assets.Code.Model.Proto.KickClanMemberReply.Status);
        }
    }
    /// <summary>
    /// Writes id as field 1 only when it is non-null, followed by any unknown fields.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.KickClanMemberRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.KickClanMemberRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.KickClanMemberRequest), obj.GetType());
        string val = obj.id;
        // A null id is omitted, but an empty string is still written, as the header plus a zero
        // length (0A 00).
        if (val != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(val, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    static Assets.Code.Model.Proto.KickClanMemberRequest Read(Assets.Code.Model.Proto.KickClanMemberRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                {
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickClanMemberRequest(), reader);
                    // A repeated field 1 overwrites id with the later string. The null check keeps
                    // the current id if the reader yields no string.
                    string tmp = reader.ReadString();
                    if (tmp != null) obj.id = tmp;
                    break;
                }
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickClanMemberRequest(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickClanMemberRequest(), reader);
        return obj;
    }
    /// <summary>
    /// This message has no declared fields, so Write only does the subtype check and re-emits
    /// retained unknown fields. An instance with none of them encodes as zero bytes.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.KickedOutFromClanMessage obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.KickedOutFromClanMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.KickedOutFromClanMessage), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every field number falls to the default branch and is kept as extension data. Zero-length
    /// input still yields a new instance.
    /// </summary>
    static Assets.Code.Model.Proto.KickedOutFromClanMessage Read(Assets.Code.Model.Proto.KickedOutFromClanMessage obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickedOutFromClanMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.KickedOutFromClanMessage(), reader);
        return obj;
    }
    /// <summary>
    /// Writes status as field 1, accepting only the numbers 1 and 2. An unset status of 0 raises
    /// the enum error.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.LeaveClanReply obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.LeaveClanReply)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LeaveClanReply), obj.GetType());
        Assets.Code.Model.Proto.LeaveClanReply.Status val = obj.status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (val) {
            case (Assets.Code.Model.Proto.LeaveClanReply.Status)1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case (Assets.Code.Model.Proto.LeaveClanReply.Status)2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same pattern as the other reply readers, with only field 1 known. Any other number is kept
    /// as extension data.
    /// </summary>
    static Assets.Code.Model.Proto.LeaveClanReply Read(Assets.Code.Model.Proto.LeaveClanReply obj, global::ProtoBuf.ProtoReader reader)
    {
        Assets.Code.Model.Proto.LeaveClanReply.Status val = default(Assets.Code.Model.Proto.LeaveClanReply.Status);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.LeaveClanReply(), reader);
                    int raw = reader.ReadInt32();
                    // Only the numbers 1 and 2 map to enum values. Any other number raises the
                    // enum error for this Status type.
                    switch (raw) {
                        case 1:
                            val = (Assets.Code.Model.Proto.LeaveClanReply.Status)1;
                            break;
                        case 2:
                            val = (Assets.Code.Model.Proto.LeaveClanReply.Status)2;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.LeaveClanReply.Status), raw);
                            break;
                    }
                    obj.status = val;
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.LeaveClanReply(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.LeaveClanReply(), reader);
        return obj;
    }
    /// <summary>
    /// Standalone Status encoder for this message that writes a field-1 header and either 1 or 2.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.LeaveClanReply.Status val, global::ProtoBuf.ProtoWriter writer)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (val) {
            case (Assets.Code.Model.Proto.LeaveClanReply.Status)1:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
                break;
            case (Assets.Code.Model.Proto.LeaveClanReply.Status)2:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint value, after the caller has consumed the header.
    /// </summary>
    static Assets.Code.Model.Proto.LeaveClanReply.Status Read(Assets.Code.Model.Proto.LeaveClanReply.Status val, global::ProtoBuf.ProtoReader reader)
    {
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1: return (Assets.Code.Model.Proto.LeaveClanReply.Status)1;
            case 2: return (Assets.Code.Model.Proto.LeaveClanReply.Status)2;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.LeaveClanReply.Status), raw);
                return default(Assets.Code.Model.Proto.LeaveClanReply.Status);
        }
    }
    /// <summary>
    /// Empty request, like KickedOutFromClanMessage. Only unknown fields kept from an earlier Read
    /// are written.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.LeaveClanRequest obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.LeaveClanRequest)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LeaveClanRequest), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each incoming field is preserved as extension data, and an empty message gives a new
    /// instance.
    /// </summary>
    static Assets.Code.Model.Proto.LeaveClanRequest Read(Assets.Code.Model.Proto.LeaveClanRequest obj, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.LeaveClanRequest(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.LeaveClanRequest(), reader);
        return obj;
    }
    /// <summary>
    /// Writes currentLevel, requiredLevelsToNextFishery and gainedLevelsToNextFishery as fields 1,
    /// 3 and 4 every time, and reward as field 2 only when it is set. For example, level 5 with no
    /// reward, 3 required and 1 gained encodes as 08 05 18 03 20 01.
    /// </summary>
    static void Write(Assets.Code.Model.Proto.LevelUpMessage obj, global::ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.LevelUpMessage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LevelUpMessage), obj.GetType());
        // These int fields are written even when they are 0, so a receiver always gets an explicit
        // value. A negative int32 is sign-extended to a ten-byte varint.
        int prop = obj.currentLevel;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(prop, writer);
        // reward is framed as a length-delimited sub-message. Because field 2 sits between fields
        // 1 and 3, the fields stay in ascending field-number order.
        if (obj.reward != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            var tmp = global::ProtoBuf.ProtoWriter.StartSubItem(obj.reward, writer);
            // Dispatches to the Write overload that matches reward's declared type.
            Write(obj.reward, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp, writer);
        }
        int prop1 = obj.requiredLevelsToNextFishery;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(prop1, writer);
        // Field 4 has the header byte 4 << 3 | 0 = 0x20, followed by the varint of
        // gainedLevelsToNextFishery.
        int prop2 = obj.gainedLevelsToNextFishery;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(prop2, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
#pragma warning restore CS0612, CS3021
