/*
 * Converts five content message types to and from the protobuf wire format, as static Read and
 * Write overloads added to the partial ProtoSerializer type model. Each Write method emits the
 * known fields in field-number order: scalar fields only when their Specified flag is set, and
 * nested messages or lists only when non-null. It then appends any retained unknown fields. Each
 * Read method loops over field headers until the current message ends and creates its object
 * lazily. It routes each field number to a member, and for nested messages it calls the overload
 * matching the member's type between StartSubItem and EndSubItem. Unknown fields are kept as
 * extension data, so a Read followed by a Write carries them through.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

/// <summary>ProtoBuf serializer for Assets.Code.Model.Proto.Content.RodPropertyProto</summary>
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Fills a RodPropertyProto from the reader, reusing the passed instance when it is non-null
    /// and otherwise creating one. Field numbers map as follows: strings at 1, 2 and 5, and nested
    /// messages at 3 and 4. The result is never null, because the object is created even when the
    /// message holds no fields.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.RodPropertyProto Read(global::Assets.Code.Model.Proto.Content.RodPropertyProto instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the number of the next field, or 0 at the end of the current
        // message or sub-item, which ends the loop. For example, a tag byte of 0x0A decodes as (1
        // << 3) | 2, which is field 1 with the length-delimited wire type, so case 1 runs.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // Each case repeats this lazy creation so the object exists before any member
                    // is assigned. NoteObject registers the new object with the reader, and it
                    // runs before any nested Read so the reader knows the parent object first.
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodPropertyProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal3 = source.ReadString();
                    // When ReadString yields null the previous descriptionId stays, but the
                    // Specified flag below is still set to true. A Write-side check on that flag
                    // decides whether the field is emitted again.
                    if (newVal3 != null) instance.descriptionId = newVal3;
                    instance.descriptionIdSpecified = true;
                    continue;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodPropertyProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal4 = source.ReadString();
                    if (newVal4 != null) instance.id = newVal4;
                    instance.idSpecified = true;
                    continue;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodPropertyProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The current rodModificator is handed to the nested Read, so a second
                    // occurrence of field 3 merges into the same object instead of replacing it.
                    // When the member is still null, the nested Read creates a fresh object.
                    global::Assets.Code.Model.Proto.Content.RodModificatorProto newVal5 = instance.rodModificator;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested ReadFieldHeader returns 0 at the sub-message's end.
                    // EndSubItem must follow to restore the outer limit before the next header is
                    // read.
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.RodModificatorProto newVal6 = Read(newVal5, source);
                    ProtoReader.EndSubItem(token2, source);
                    // The nested Read always returns an object, so in practice the member ends up
                    // as the merged or newly created message.
                    if (newVal6 != null) instance.rodModificator = newVal6;
                    continue;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodPropertyProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Field 4 follows the same merge pattern as field 3: any existing translation
                    // object is updated in place by the nested Read.
                    global::Assets.Code.Model.Proto.Content.ParametrizedTranslationProto newVal7 = instance.translation;
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.ParametrizedTranslationProto newVal8 = Read(newVal7, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (newVal8 != null) instance.translation = newVal8;
                    continue;
                case 5:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodPropertyProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal9 = source.ReadString();
                    if (newVal9 != null) instance.translationId = newVal9;
                    instance.translationIdSpecified = true;
                    continue;
                // Any field number not listed above lands here, including numbers from newer
                // schemas, so reading never fails on an unexpected field.
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodPropertyProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // AppendExtensionData copies the raw field, tag and payload, into the
                    // instance's extension storage. The matching ProtoWriter.AppendExtensionData
                    // call in a Write method can then emit it again unchanged.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // This branch covers an empty message, where the loop exits at once with no field seen. A
        // new object is created and registered here so callers always receive a non-null result.
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.RodPropertyProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
/// <summary>ProtoBuf serializer for Assets.Code.Model.Proto.Content.RodProto</summary>
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serializes a RodProto by writing fields 1 through 7 in ascending order, then its extension
    /// data. Strings use the length-delimited wire type, the booleans use varints, and levels is a
    /// repeated embedded message.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.RodProto instance, ProtoWriter dest)
    {
        // Only the exact RodProto type is accepted. A derived instance causes
        // ThrowUnexpectedSubtype to throw, because this method writes only RodProto's own members
        // and would drop a subclass's extra data.
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.RodProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.RodProto), instance.GetType());
        // A string field needs both its Specified flag and a non-null value to be written. A field
        // flagged as specified but holding null produces no bytes at all.
        if (instance.extendedGearIdSpecified)
        {
            global::System.String val1 = instance.extendedGearId;
            if (val1 != null)
            {
                // For field 1 with the String wire type, the tag byte is (1 << 3) | 2 = 0x0A.
                // WriteString then writes a length prefix followed by the UTF-8 bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val1, dest);
            }
        }
        if (instance.fisherySpecified)
        {
            global::System.String val2 = instance.fishery;
            if (val2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val2, dest);
            }
        }
        if (instance.idSpecified)
        {
            global::System.String val3 = instance.id;
            if (val3 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val3, dest);
            }
        }
        // The levels list has no Specified flag. A null list and an empty list both write nothing,
        // so a reader cannot tell the two apart.
        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.RodLevelProto> val4 = instance.levels;
        if (val4 != null)
        {
            foreach (global::Assets.Code.Model.Proto.Content.RodLevelProto val5 in val4)
            {
                // Each element gets its own field-4 header, tag byte (4 << 3) | 2 = 0x22, rather
                // than a single packed block. Read's do-while loop over TryReadFieldHeader
                // consumes such a consecutive run.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                // The writer produces the sub-message's length prefix for whatever the nested
                // Write emits between StartSubItem and EndSubItem. The token has to be passed back
                // to EndSubItem to close exactly this sub-item.
                SubItemToken token1 = ProtoWriter.StartSubItem(val5, dest);
                Write(val5, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        if (instance.translationIdSpecified)
        {
            global::System.String val6 = instance.translationId;
            if (val6 != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(val6, dest);
            }
        }
        // Booleans are written whenever their Specified flag is set, even when the value is false.
        // For example, isDefault = true yields tag (6 << 3) | 0 = 0x30 followed by the varint byte
        // 0x01.
        if (instance.isDefaultSpecified)
        {
            global::System.Boolean val7 = instance.isDefault;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val7, dest);
        }
        if (instance.drawableSpecified)
        {
            global::System.Boolean val8 = instance.drawable;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val8, dest);
        }
        // Unknown fields captured by an earlier Read are appended after all known fields, whatever
        // their field numbers are.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills a RodProto from the reader using the same lazy-creation and merge rules as the
    /// RodPropertyProto reader. It adds a repeated field 4 that appends one RodLevelProto per
    /// occurrence.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.RodProto Read(global::Assets.Code.Model.Proto.Content.RodProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal1 = source.ReadString();
                    if (newVal1 != null) instance.extendedGearId = newVal1;
                    instance.extendedGearIdSpecified = true;
                    continue;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal2 = source.ReadString();
                    if (newVal2 != null) instance.fishery = newVal2;
                    instance.fisherySpecified = true;
                    continue;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal3 = source.ReadString();
                    if (newVal3 != null) instance.id = newVal3;
                    instance.idSpecified = true;
                    continue;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.RodLevelProto> newVal4 = instance.levels;
                    if (newVal4 == null) newVal4 = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.RodLevelProto>();
                    // The field number of the header just consumed is kept so the loop can
                    // recognise further headers of the same repeated field.
                    int num1 = source.FieldNumber;
                    // The first element's header was already consumed by ReadFieldHeader, hence
                    // do-while rather than while. TryReadFieldHeader consumes the next header only
                    // if it carries field 4 and otherwise leaves it for the outer loop. For
                    // example, three back-to-back field-4 entries become three iterations of a
                    // single pass through this case.
                    do
                    {
                        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.RodLevelProto> l1 = newVal4;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Null is passed so each list element is read into a brand-new object
                        // instead of being merged into an earlier element.
                        global::Assets.Code.Model.Proto.Content.RodLevelProto newItem1 = Read((global::Assets.Code.Model.Proto.Content.RodLevelProto)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        l1.Add(newItem1);
                    }
                    while (source.TryReadFieldHeader(num1));
                    continue;
                case 5:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal5 = source.ReadString();
                    if (newVal5 != null) instance.translationId = newVal5;
                    instance.translationIdSpecified = true;
                    continue;
                case 6:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The boolean is decoded from a varint, and isDefault is overwritten on every
                    // occurrence, so the last occurrence of field 6 wins.
                    global::System.Boolean newVal6 = source.ReadBoolean();
                    instance.isDefault = newVal6;
                    instance.isDefaultSpecified = true;
                    continue;
                case 7:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Boolean newVal7 = source.ReadBoolean();
                    instance.drawable = newVal7;
                    instance.drawableSpecified = true;
                    continue;
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RodProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.RodProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
/// <summary>ProtoBuf serializer for Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto</summary>
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serializes a ScheduledChampionshipParamProto with this layout: string field 1, int32 field
    /// 2, repeated message field 3, string field 4 and nested message field 5. Extension data
    /// follows the known fields.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto), instance.GetType());
        if (instance.championshipIdSpecified)
        {
            global::System.String val1 = instance.championshipId;
            if (val1 != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val1, dest);
            }
        }
        // The int32 is written whenever draftTTLSpecified is true, including a value of zero. For
        // example, 300 becomes tag 0x10 followed by the varint bytes 0xAC 0x02.
        if (instance.draftTTLSpecified)
        {
            global::System.Int32 val2 = instance.draftTTL;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }
        // Every forced entry is written as its own field-3 sub-message. A null list writes
        // nothing.
        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto> val3 = instance.forced;
        if (val3 != null)
        {
            foreach (global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto val4 in val3)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token1 = ProtoWriter.StartSubItem(val4, dest);
                Write(val4, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        if (instance.paramsIdSpecified)
        {
            global::System.String val5 = instance.paramsId;
            if (val5 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(val5, dest);
            }
        }
        // The timer has no Specified flag, so it is written exactly when the reference is
        // non-null.
        global::Assets.Code.Model.Proto.Content.MinMaxProto val6 = instance.timer;
        if (val6 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(val6, dest);
            Write(val6, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a ScheduledChampionshipParamProto field by field. Scalars overwrite their members and
    /// set the Specified flags, repeated field 3 collects a consecutive run per pass, and field 5
    /// merges into any existing timer.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto Read(global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal1 = source.ReadString();
                    if (newVal1 != null) instance.championshipId = newVal1;
                    instance.championshipIdSpecified = true;
                    continue;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The int32 comes from a varint. A later occurrence of field 2 overwrites an
                    // earlier one.
                    int newVal2 = source.ReadInt32();
                    instance.draftTTL = newVal2;
                    instance.draftTTLSpecified = true;
                    continue;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto> newVal3 = instance.forced;
                    if (newVal3 == null) newVal3 = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto>();
                    // The captured field number lets TryReadFieldHeader keep consuming field-3
                    // entries that follow one another directly.
                    int num1 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto> l1 = newVal3;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Each forced entry is read into a new object, because null is passed
                        // rather than an existing element.
                        global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto newItem1 = Read((global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        l1.Add(newItem1);
                    }
                    while (source.TryReadFieldHeader(num1));
                    continue;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal4 = source.ReadString();
                    if (newVal4 != null) instance.paramsId = newVal4;
                    instance.paramsIdSpecified = true;
                    continue;
                case 5:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Handing in the existing timer means several occurrences of field 5 are
                    // merged into one MinMaxProto.
                    global::Assets.Code.Model.Proto.Content.MinMaxProto newVal5 = instance.timer;
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.MinMaxProto newVal6 = Read(newVal5, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (newVal6 != null) instance.timer = newVal6;
                    continue;
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.ScheduledChampionshipParamProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
/// <summary>ProtoBuf serializer for Assets.Code.Model.Proto.Content.ScheduledEventProto</summary>
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serializes a ScheduledEventProto as follows: the active range as field 1, the id string as
    /// field 2 and the show range as field 3. Both ranges use the EventScheduleRangeProto Write
    /// overload and are skipped when null.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ScheduledEventProto instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ScheduledEventProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ScheduledEventProto), instance.GetType());
        // The nested active range needs no Specified flag. A null reference is the only way to
        // omit it.
        global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto val1 = instance.active;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token1 = ProtoWriter.StartSubItem(val1, dest);
            Write(val1, dest);
            ProtoWriter.EndSubItem(token1, dest);
        }
        if (instance.idSpecified)
        {
            global::System.String val2 = instance.id;
            if (val2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val2, dest);
            }
        }
        global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto val3 = instance.show;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(val3, dest);
            Write(val3, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a ScheduledEventProto. Fields 1 and 3 both decode as EventScheduleRangeProto but are
    /// kept apart by field number, going to active and show respectively.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ScheduledEventProto Read(global::Assets.Code.Model.Proto.Content.ScheduledEventProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledEventProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The existing active range is passed in, so repeated field-1 data merges into
                    // it rather than replacing it.
                    global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto newVal1 = instance.active;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto newVal2 = Read(newVal1, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (newVal2 != null) instance.active = newVal2;
                    continue;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledEventProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal3 = source.ReadString();
                    if (newVal3 != null) instance.id = newVal3;
                    instance.idSpecified = true;
                    continue;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledEventProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The show range uses the same merge rule as active, with its own sub-item
                    // token.
                    global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto newVal4 = instance.show;
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto newVal5 = Read(newVal4, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (newVal5 != null) instance.show = newVal5;
                    continue;
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledEventProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.ScheduledEventProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
/// <summary>ProtoBuf serializer for Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto</summary>
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Serializes a ScheduledLureShopParamProto. The field numbers differ from the championship
    /// type: draftTTL is field 1 here, not 2, and the timer is field 4, not 5. Each type's Read
    /// must use the same numbers as its Write.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto instance, ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto), instance.GetType());
        // The varint tag for field 1 is 0x08, and it is emitted whenever draftTTLSpecified is
        // true, even for zero.
        if (instance.draftTTLSpecified)
        {
            global::System.Int32 val1 = instance.draftTTL;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val1, dest);
        }
        // Each ForcedLureShopParamProto is written as its own field-2 sub-message, tag byte 0x12.
        // A null list writes nothing.
        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto> val2 = instance.forced;
        if (val2 != null)
        {
            foreach (global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto val3 in val2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token1 = ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        if (instance.paramIdSpecified)
        {
            global::System.String val4 = instance.paramId;
            if (val4 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val4, dest);
            }
        }
        // The timer is written as field 4, and only when it is non-null.
        global::Assets.Code.Model.Proto.Content.MinMaxProto val5 = instance.timer;
        if (val5 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token2 = ProtoWriter.StartSubItem(val5, dest);
            Write(val5, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a ScheduledLureShopParamProto with the field numbering used by the Write method above.
    /// Like the other readers, it returns a non-null object even for an empty message.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto Read(global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int newVal1 = source.ReadInt32();
                    instance.draftTTL = newVal1;
                    instance.draftTTLSpecified = true;
                    continue;
                case 2:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto> newVal2 = instance.forced;
                    if (newVal2 == null) newVal2 = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto>();
                    // The captured field number, 2, is what TryReadFieldHeader compares against to
                    // continue the repeated run.
                    int num1 = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto> l1 = newVal2;
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        // Passing null makes every forced entry a separate new object.
                        global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto newItem1 = Read((global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto)null, source);
                        ProtoReader.EndSubItem(token2, source);
                        l1.Add(newItem1);
                    }
                    while (source.TryReadFieldHeader(num1));
                    continue;
                case 3:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string newVal3 = source.ReadString();
                    if (newVal3 != null) instance.paramId = newVal3;
                    instance.paramIdSpecified = true;
                    continue;
                case 4:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The existing timer is passed to the nested Read so that repeated field-4
                    // data merges into it.
                    global::Assets.Code.Model.Proto.Content.MinMaxProto newVal4 = instance.timer;
                    SubItemToken token3 = ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.MinMaxProto newVal5 = Read(newVal4, source);
                    ProtoReader.EndSubItem(token3, source);
                    if (newVal5 != null) instance.timer = newVal5;
                    continue;
                default:
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unrecognised fields are retained rather than skipped, so the Write method
                    // can emit them again.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A lure-shop message with no fields still yields a registered, default-constructed object
        // here.
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.ScheduledLureShopParamProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
