/*
 * Encodes and decodes the lure-from-booster, map field, mark-as-seen, clan-wall and multi-message
 * types in the protobuf wire format, with one Write and one Read overload per type inside the
 * partial ProtoSerializer model. Each Write rejects subclasses, emits known fields as
 * header-plus-value pairs in field-number order, and then appends any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the current message or sub-item ends. It
 * creates the target object the first time it is needed, and it routes unrecognised field numbers
 * into the object's extension data. The two multi-message types nest serialized messages as
 * length-prefixed sub-items through the SerializedMessage overloads of Write and Read.
 */
using global::System;
using global::ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Refuses any object whose runtime type is not exactly LureFromBooster, so a subclass cannot
    /// be written silently with only its base fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LureFromBooster instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.LureFromBooster)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LureFromBooster), (instance).GetType());
        // A null lureId writes nothing for field 1; on reading, the field is then absent and
        // lureId keeps whatever value the target object already had.
        string tmp8 = (instance).lureId;
        if (tmp8 != default(string))
        {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp8, dest);}
        // amount has no null or default test, so it is always written, even when it is zero. For
        // example, amount 5 encodes as header byte 0x10 (field 2 shifted left three, wire type 0)
        // followed by 0x05.
        int tmp18 = (instance).amount;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp18, dest);
        // Re-emits fields this model does not know that were captured by a previous Read, so
        // unknown data survives a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Merges fields into the instance that is passed in, or creates a new one on the first field
    /// if it is null. Later occurrences of a field overwrite earlier ones.
    /// </summary>
    private static Assets.Code.Model.Proto.LureFromBooster Read(Assets.Code.Model.Proto.LureFromBooster instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields a value of zero or less once the current message or sub-item is
        // used up, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.LureFromBooster)) {Assets.Code.Model.Proto.LureFromBooster tmp = new Assets.Code.Model.Proto.LureFromBooster(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            // A string field arrives length-delimited, so header byte 0x0A (field 1, wire type 2)
            // precedes the length and the UTF-8 bytes.
            string tmp26 = source.ReadString();
            // Only a non-null result is stored, so lureId is never set to null here.
            if (tmp26 != default(string))
            {(instance).lureId = tmp26;}
            continue;}
            if (num == 2)
            {if (instance == default(Assets.Code.Model.Proto.LureFromBooster)) {Assets.Code.Model.Proto.LureFromBooster tmp = new Assets.Code.Model.Proto.LureFromBooster(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            // Reads a varint and stores it as a 32-bit signed value, the counterpart of WriteInt32
            // in Write.
            int tmp34 = source.ReadInt32();
            (instance).amount = tmp34;
            continue;}
            // Any field number other than 1 or 2 is kept as extension data rather than dropped,
            // and the object is created first so there is somewhere to keep it.
            if (instance == default(Assets.Code.Model.Proto.LureFromBooster)) {Assets.Code.Model.Proto.LureFromBooster tmp = new Assets.Code.Model.Proto.LureFromBooster(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        // Empty input never enters the loop, so this step makes the method return a fresh default
        // object instead of null.
        if (instance == default(Assets.Code.Model.Proto.LureFromBooster)) {Assets.Code.Model.Proto.LureFromBooster tmp = new Assets.Code.Model.Proto.LureFromBooster(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// Writes a string key as field 1 and an unsigned value as field 2, the same layout as
    /// LureFromBooster but with a uint.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MapField instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MapField)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MapField), (instance).GetType());
        // A null key is skipped on the wire; an empty string is still written, as a zero-length
        // field.
        string tmp20 = (instance).key;
        if (tmp20 != default(string))
        {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp20, dest);}
        // value is always written, so a zero value costs two bytes: header 0x10 and a 0x00 varint.
        uint tmp24 = (instance).value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // Unsigned varint encoding: values up to 127 take one byte, and 300 takes two bytes (0xAC
        // 0x02).
        global::ProtoBuf.ProtoWriter.WriteUInt32(tmp24, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads key and value in whatever order they appear; a repeated field number overwrites the
    /// previous value.
    /// </summary>
    private static Assets.Code.Model.Proto.MapField Read(Assets.Code.Model.Proto.MapField instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.MapField)) {Assets.Code.Model.Proto.MapField tmp = new Assets.Code.Model.Proto.MapField(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            string tmp29 = source.ReadString();
            if (tmp29 != default(string))
            {(instance).key = tmp29;}
            continue;}
            if (num == 2)
            {if (instance == default(Assets.Code.Model.Proto.MapField)) {Assets.Code.Model.Proto.MapField tmp = new Assets.Code.Model.Proto.MapField(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            // The value is read as an unsigned 32-bit varint, matching WriteUInt32 above.
            uint tmp37 = source.ReadUInt32();
            (instance).value = tmp37;
            continue;}
            // Unknown field numbers are stored as extension data on the MapField, so Write can
            // emit them again later.
            if (instance == default(Assets.Code.Model.Proto.MapField)) {Assets.Code.Model.Proto.MapField tmp = new Assets.Code.Model.Proto.MapField(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MapField)) {Assets.Code.Model.Proto.MapField tmp = new Assets.Code.Model.Proto.MapField(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// This message has no known fields, so its encoding consists only of extension data, and an
    /// object that was never read from the wire encodes as zero bytes.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MarkClanWallMessageSeenReply instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MarkClanWallMessageSeenReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkClanWallMessageSeenReply), (instance).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// With no known fields, every field that is read, whatever its number, goes into extension
    /// data.
    /// </summary>
    private static Assets.Code.Model.Proto.MarkClanWallMessageSeenReply Read(Assets.Code.Model.Proto.MarkClanWallMessageSeenReply instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // Creates the object on the first field, then keeps each field as extension data until the
        // message ends.
        while ((num = source.ReadFieldHeader()) > 0)
        {if (instance == default(Assets.Code.Model.Proto.MarkClanWallMessageSeenReply)) {Assets.Code.Model.Proto.MarkClanWallMessageSeenReply tmp = new Assets.Code.Model.Proto.MarkClanWallMessageSeenReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        // Returns a new empty object when the input holds no fields.
        if (instance == default(Assets.Code.Model.Proto.MarkClanWallMessageSeenReply)) {Assets.Code.Model.Proto.MarkClanWallMessageSeenReply tmp = new Assets.Code.Model.Proto.MarkClanWallMessageSeenReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// Writes messageNumber as field 1, unconditionally, as a 64-bit varint.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest), (instance).GetType());
        // Even a zero messageNumber is written, so the reader always sees field 1 for objects
        // produced by this method.
        long tmp16 = (instance).messageNumber;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // A negative long is encoded as a ten-byte varint, because the sign bits fill the full
        // 64-bit width.
        global::ProtoBuf.ProtoWriter.WriteInt64(tmp16, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Field 1 fills messageNumber; every other field goes to extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest Read(Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest)) {Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest tmp = new Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            // Reads the varint back as a signed 64-bit value, the inverse of WriteInt64.
            long tmp30 = source.ReadInt64();
            (instance).messageNumber = tmp30;
            continue;}
            if (instance == default(Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest)) {Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest tmp = new Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest)) {Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest tmp = new Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// Writes result as field 1 even when it is false, as a single-byte varint of 0 or 1.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MarkLureAsSeenReply instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MarkLureAsSeenReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkLureAsSeenReply), (instance).GetType());
        bool tmp10 = (instance).result;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // true encodes as 0x08 0x01 and false as 0x08 0x00, so both states are explicit on the
        // wire.
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp10, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads field 1 into result; when the field is absent, result keeps its current value, which
    /// for a fresh object is the type default.
    /// </summary>
    private static Assets.Code.Model.Proto.MarkLureAsSeenReply Read(Assets.Code.Model.Proto.MarkLureAsSeenReply instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.MarkLureAsSeenReply)) {Assets.Code.Model.Proto.MarkLureAsSeenReply tmp = new Assets.Code.Model.Proto.MarkLureAsSeenReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            // ReadBoolean turns the varint back into a bool.
            bool tmp24 = source.ReadBoolean();
            (instance).result = tmp24;
            continue;}
            if (instance == default(Assets.Code.Model.Proto.MarkLureAsSeenReply)) {Assets.Code.Model.Proto.MarkLureAsSeenReply tmp = new Assets.Code.Model.Proto.MarkLureAsSeenReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MarkLureAsSeenReply)) {Assets.Code.Model.Proto.MarkLureAsSeenReply tmp = new Assets.Code.Model.Proto.MarkLureAsSeenReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// Writes each entry of lureIds as its own field-1 string, one header per entry, so a list of
    /// three ids produces three header-and-string pairs.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MarkLureAsSeenRequest instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MarkLureAsSeenRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkLureAsSeenRequest), (instance).GetType());
        // A null list writes nothing for field 1, the same as an empty list.
        System.Collections.Generic.List<string> tmp10 = (instance).lureIds;
        if (tmp10 != default(System.Collections.Generic.List<string>))
        {System.Collections.Generic.List<string>.Enumerator enumerator = tmp10.GetEnumerator();
        // The try/finally releases the list enumerator even if a write throws partway through the
        // list.
        try
        {while (enumerator.MoveNext())
            {string tmp11 = enumerator.Current;
            // Every element repeats the header, so the reader sees a run of consecutive field-1
            // entries rather than one packed block.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp11, dest);}
        }
        finally
        {enumerator.Dispose();}}
        // Unknown fields are appended after the repeated entries.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Collects consecutive field-1 strings into a list and sends every other field to extension
    /// data.
    /// </summary>
    private static Assets.Code.Model.Proto.MarkLureAsSeenRequest Read(Assets.Code.Model.Proto.MarkLureAsSeenRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.MarkLureAsSeenRequest)) {Assets.Code.Model.Proto.MarkLureAsSeenRequest tmp = new Assets.Code.Model.Proto.MarkLureAsSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            // Entries are appended to the list that lureIds already holds, so reading into an
            // existing object adds ids to its current entries rather than replacing them.
            System.Collections.Generic.List<string> tmp27 = (instance).lureIds;
            if (tmp27 == default(System.Collections.Generic.List<string>)) tmp27 = new System.Collections.Generic.List<string>();
            // Remembers the field number that started this run, so the loop below consumes only
            // entries with the same number.
            int tmp31 = (source.FieldNumber);
            // Reads at least one string, then keeps going while TryReadFieldHeader finds the next
            // header carrying that field number. A header with any other number is left for the
            // outer loop.
            do
            {string tmp30 = source.ReadString();
            tmp27.Add(tmp30);
            } while (source.TryReadFieldHeader(tmp31));
            // If field 1 appears again later, after other fields, the outer loop re-enters this
            // branch and appends to the same list.
            continue;}
            if (instance == default(Assets.Code.Model.Proto.MarkLureAsSeenRequest)) {Assets.Code.Model.Proto.MarkLureAsSeenRequest tmp = new Assets.Code.Model.Proto.MarkLureAsSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MarkLureAsSeenRequest)) {Assets.Code.Model.Proto.MarkLureAsSeenRequest tmp = new Assets.Code.Model.Proto.MarkLureAsSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// This reply has no known fields, so only extension data is written.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MarkRodAsSeenReply instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MarkRodAsSeenReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkRodAsSeenReply), (instance).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Every field read is kept as extension data; with no input, an empty new object is returned.
    /// </summary>
    private static Assets.Code.Model.Proto.MarkRodAsSeenReply Read(Assets.Code.Model.Proto.MarkRodAsSeenReply instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (instance == default(Assets.Code.Model.Proto.MarkRodAsSeenReply)) {Assets.Code.Model.Proto.MarkRodAsSeenReply tmp = new Assets.Code.Model.Proto.MarkRodAsSeenReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MarkRodAsSeenReply)) {Assets.Code.Model.Proto.MarkRodAsSeenReply tmp = new Assets.Code.Model.Proto.MarkRodAsSeenReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// Each of the two fields is written only when its matching Specified flag is set, regardless
    /// of the field's own value.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MarkRodAsSeenRequest instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MarkRodAsSeenRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkRodAsSeenRequest), (instance).GetType());
        // With instanceIdSpecified true, even an instanceId of 0 is written; with it false, a
        // non-zero instanceId is still omitted.
        if ((instance.instanceIdSpecified))
        {ulong tmp14 = (instance).instanceId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt64(tmp14, dest);}
        // gearId needs both the flag and a non-null string, so a set flag with a null gearId
        // writes nothing for field 2.
        if ((instance.gearIdSpecified))
        {string tmp30 = (instance).gearId;
        // Field 2 is written length-delimited with header byte 0x12 (field 2, wire type 2).
        if (tmp30 != default(string))
        {global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp30, dest);}}
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reading a field also sets its Specified flag, so after a round trip each flag is true
    /// exactly when the field was present on the wire.
    /// </summary>
    private static Assets.Code.Model.Proto.MarkRodAsSeenRequest Read(Assets.Code.Model.Proto.MarkRodAsSeenRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.MarkRodAsSeenRequest)) {Assets.Code.Model.Proto.MarkRodAsSeenRequest tmp = new Assets.Code.Model.Proto.MarkRodAsSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            ulong tmp36 = source.ReadUInt64();
            (instance).instanceId = tmp36;
            // Marks instanceId as present so that a later Write emits it again, including a value
            // of 0.
            instance.instanceIdSpecified = true;
            continue;}
            if (num == 2)
            {if (instance == default(Assets.Code.Model.Proto.MarkRodAsSeenRequest)) {Assets.Code.Model.Proto.MarkRodAsSeenRequest tmp = new Assets.Code.Model.Proto.MarkRodAsSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            string tmp53 = source.ReadString();
            if (tmp53 != default(string))
            {(instance).gearId = tmp53;}
            // The flag is set even when the read string is null and gearId is not assigned.
            instance.gearIdSpecified = true;
            continue;}
            if (instance == default(Assets.Code.Model.Proto.MarkRodAsSeenRequest)) {Assets.Code.Model.Proto.MarkRodAsSeenRequest tmp = new Assets.Code.Model.Proto.MarkRodAsSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MarkRodAsSeenRequest)) {Assets.Code.Model.Proto.MarkRodAsSeenRequest tmp = new Assets.Code.Model.Proto.MarkRodAsSeenRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// No known fields: the encoded form holds only extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply), (instance).GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Returns a new empty object when no fields are present, and keeps any fields it meets as
    /// extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply Read(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (instance == default(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply)) {Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply tmp = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply)) {Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply tmp = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// Writes id as field 1 only when it is not null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest), (instance).GetType());
        // An empty id is written as header 0x0A and length 0, which keeps it distinct from a null
        // id that writes nothing.
        string tmp10 = (instance).id;
        if (tmp10 != default(string))
        {global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.ProtoWriter.WriteString(tmp10, dest);}
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Field 1 fills id; all other fields are kept as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest Read(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest)) {Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest tmp = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            string tmp24 = source.ReadString();
            if (tmp24 != default(string))
            {(instance).id = tmp24;}
            continue;}
            if (instance == default(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest)) {Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest tmp = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest)) {Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest tmp = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// Writes each element of replies as a length-prefixed nested message under field 1.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MultiMessageReply instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MultiMessageReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MultiMessageReply), (instance).GetType());
        // A null replies list produces no field-1 entries.
        System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage> tmp10 = (instance).replies;
        if (tmp10 != default(System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage>))
        {System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage>.Enumerator enumerator = tmp10.GetEnumerator();
        try
        {while (enumerator.MoveNext())
            {Assets.Code.Model.Proto.SerializedMessage tmp14 = enumerator.Current;
            // Nested messages use the length-delimited wire type, so each element carries its own
            // byte length.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a nested message whose length prefix can only be finished once
            // the element's bytes are known, and EndSubItem below completes it.
            global::ProtoBuf.SubItemToken tmp15 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp14, dest);
            // Calls the SerializedMessage overload, which writes the element's own fields inside
            // the sub-item.
            Write(tmp14, dest);
            // EndSubItem must pair with the token from StartSubItem before the next element
            // begins, or the length prefixes would not line up.
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp15, dest);}
        }
        finally
        {enumerator.Dispose();}}
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads each field-1 entry as a nested SerializedMessage and appends it to the replies list.
    /// </summary>
    private static Assets.Code.Model.Proto.MultiMessageReply Read(Assets.Code.Model.Proto.MultiMessageReply instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.MultiMessageReply)) {Assets.Code.Model.Proto.MultiMessageReply tmp = new Assets.Code.Model.Proto.MultiMessageReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            // Appends to the existing replies list when there is one, so reading into a reused
            // object accumulates entries.
            System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage> tmp29 = (instance).replies;
            if (tmp29 == default(System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage>)) tmp29 = new System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage>();
            // The field number of the current run, used to keep reading while the next header
            // repeats it.
            int tmp34 = (source.FieldNumber);
            do
            {global::ProtoBuf.SubItemToken tmp36 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // StartSubItem has limited the reader to this element's length, so the nested Read
            // stops at the element's end. A fresh object is created for every element.
            Assets.Code.Model.Proto.SerializedMessage tmp33 = Read(default(Assets.Code.Model.Proto.SerializedMessage), source);
            // Returns the reader to the outer message's bounds before the next header is checked.
            global::ProtoBuf.ProtoReader.EndSubItem(tmp36, source);
            // Elements are added in wire order, so list order matches the order in which they were
            // written.
            tmp29.Add(tmp33);
            } while (source.TryReadFieldHeader(tmp34));
            continue;}
            if (instance == default(Assets.Code.Model.Proto.MultiMessageReply)) {Assets.Code.Model.Proto.MultiMessageReply tmp = new Assets.Code.Model.Proto.MultiMessageReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        if (instance == default(Assets.Code.Model.Proto.MultiMessageReply)) {Assets.Code.Model.Proto.MultiMessageReply tmp = new Assets.Code.Model.Proto.MultiMessageReply(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
    /// <summary>
    /// Same layout as MultiMessageReply but over the requests list: every element becomes a
    /// length-prefixed field-1 sub-message.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.MultiMessageRequest instance, global::ProtoBuf.ProtoWriter dest)
    {if ((instance).GetType() != typeof(Assets.Code.Model.Proto.MultiMessageRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MultiMessageRequest), (instance).GetType());
        System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage> tmp10 = (instance).requests;
        if (tmp10 != default(System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage>))
        {System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage>.Enumerator enumerator = tmp10.GetEnumerator();
        try
        {while (enumerator.MoveNext())
            {Assets.Code.Model.Proto.SerializedMessage tmp14 = enumerator.Current;
            // Each element gets its own header, so the reader sees a run of field-1 entries.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            // Opens the nested message for this element; the matching EndSubItem call closes it.
            global::ProtoBuf.SubItemToken tmp15 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp14, dest);
            Write(tmp14, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(tmp15, dest);}
        }
        finally
        {enumerator.Dispose();}}
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
    }
    /// <summary>
    /// Gathers field-1 sub-messages into requests; any other field goes to extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.MultiMessageRequest Read(Assets.Code.Model.Proto.MultiMessageRequest instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {if (num == 1)
            {if (instance == default(Assets.Code.Model.Proto.MultiMessageRequest)) {Assets.Code.Model.Proto.MultiMessageRequest tmp = new Assets.Code.Model.Proto.MultiMessageRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage> tmp29 = (instance).requests;
            if (tmp29 == default(System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage>)) tmp29 = new System.Collections.Generic.List<Assets.Code.Model.Proto.SerializedMessage>();
            // Tracks the field number so the do/while loop stops at the first header with a
            // different number.
            int tmp34 = (source.FieldNumber);
            do
            {global::ProtoBuf.SubItemToken tmp36 = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Each element is decoded by the SerializedMessage overload of Read, starting from a
            // null target so a new object is built.
            Assets.Code.Model.Proto.SerializedMessage tmp33 = Read(default(Assets.Code.Model.Proto.SerializedMessage), source);
            global::ProtoBuf.ProtoReader.EndSubItem(tmp36, source);
            tmp29.Add(tmp33);
            } while (source.TryReadFieldHeader(tmp34));
            continue;}
            if (instance == default(Assets.Code.Model.Proto.MultiMessageRequest)) {Assets.Code.Model.Proto.MultiMessageRequest tmp = new Assets.Code.Model.Proto.MultiMessageRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
            source.AppendExtensionData((global::ProtoBuf.IExtensible)instance);
        }
        // An empty input returns a new MultiMessageRequest rather than null.
        if (instance == default(Assets.Code.Model.Proto.MultiMessageRequest)) {Assets.Code.Model.Proto.MultiMessageRequest tmp = new Assets.Code.Model.Proto.MultiMessageRequest(); global::ProtoBuf.ProtoReader.NoteObject((object)tmp, source); instance = tmp;}
        return instance;
    }
}
