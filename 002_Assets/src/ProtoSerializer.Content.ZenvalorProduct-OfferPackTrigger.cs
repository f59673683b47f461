/*
 * Converts offer-pack content objects to and from the protobuf wire format as part of the
 * ProtoSerializer type model. Each message type has a Write overload that emits its known fields
 * as a field header followed by a value, and a Read overload that loops over incoming headers and
 * fills an object. Nested messages are handled by recursion: Write opens a length-prefixed
 * sub-item, calls the overload for the field's static type and closes it, and Read mirrors this
 * with StartSubItem/EndSubItem around the matching Read. The trigger enum is mapped member by
 * member to the numbers 0–8. Fields Read does not recognise are kept as extension data and written
 * back by Write, so a round trip keeps them.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Emits fields 1–4 in tag order. Each optional string goes out only when its Specified flag is
    /// set and its value is non-null, so an unset or null field produces no bytes and reads back as
    /// absent.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ZenvalorProductProto obj, ProtoWriter dest)
    {
        // Only the exact type is accepted, because a derived instance could carry fields this
        // method cannot emit; ThrowUnexpectedSubtype aborts rather than dropping them. obj must be
        // non-null, since GetType is called on it.
        Type type = obj.GetType();
        if (type != typeof(global::Assets.Code.Model.Proto.Content.ZenvalorProductProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ZenvalorProductProto), type);
        if (obj.descriptionTranslationIdSpecified)
        {
            var val = obj.descriptionTranslationId;
            if (val != null)
            {
                // The header packs field number and wire type as (1 << 3) | 2 = 10, the single
                // byte 0x0A; WriteString then adds the UTF-8 byte length and the bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        if (obj.idSpecified)
        {
            var val = obj.id;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // price has no Specified flag, so it is written whenever it is non-null, as a
            // length-delimited nested message under wire type String.
            var val = obj.price;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // The token from StartSubItem is what EndSubItem needs to close the nested message
                // and settle its length, so the two calls must pair up around the nested Write,
                // which resolves to the overload for price's static type.
                var subItemToken = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        if (obj.titleTranslationIdSpecified)
        {
            var val = obj.titleTranslationId;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        // Replays fields that Read's default branch stored on the object, after all known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Merges the fields in source into obj, which may be null. The object is created on the first
    /// field seen and registered with NoteObject. ReadFieldHeader returns 0 at the end of the
    /// message or current sub-item, which ends the loop.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ZenvalorProductProto Read(global::Assets.Code.Model.Proto.Content.ZenvalorProductProto obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // Every case repeats this null check because any field number may arrive
                    // first.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorProductProto(), source);
                    {
                        var val = source.ReadString();
                        // A null string keeps the previous value, yet the Specified flag below is
                        // still set, so the field still counts as present.
                        if (val != null) obj.descriptionTranslationId = val;
                    }
                    obj.descriptionTranslationIdSpecified = true;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorProductProto(), source);
                    {
                        var val = source.ReadString();
                        if (val != null) obj.id = val;
                    }
                    obj.idSpecified = true;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorProductProto(), source);
                    {
                        // The current price is passed in so that a second field 3 merges into the
                        // existing nested object instead of replacing it; on the first occurrence
                        // tmp may be null and Read builds a new object.
                        var tmp = obj.price;
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var val = Read(tmp, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (val != null) obj.price = val;
                    }
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorProductProto(), source);
                    {
                        var val = source.ReadString();
                        if (val != null) obj.titleTranslationId = val;
                    }
                    obj.titleTranslationIdSpecified = true;
                    break;
                default:
                    // Unknown field numbers are stored on obj as extension data instead of being
                    // skipped, so Write can emit them again.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorProductProto(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        // A message with no fields still yields a fresh object here, so this method never returns
        // null; a non-null obj passed in is returned as is.
        if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorProductProto(), source);
        return obj;
    }
    /// <summary>
    /// Field 1 is the currency code string and field 2 the integer price, each written only when
    /// its Specified flag is set.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto), type);
        if (obj.currencyCodeSpecified)
        {
            var val = obj.currencyCode;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        // The price has no null check and goes out as a varint; 499 is written as header 0x10,
        // from (2 << 3) | 0, then 0xF3 0x03. Negative values are sign-extended and take ten bytes.
        if (obj.priceSpecified)
        {
            var val = obj.price;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto Read(global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto(), source);
                    {
                        var val = source.ReadString();
                        if (val != null) obj.currencyCode = val;
                    }
                    obj.currencyCodeSpecified = true;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto(), source);
                    // A repeated field 2 overwrites the earlier value, so the last one on the wire
                    // wins.
                    obj.price = source.ReadInt32();
                    obj.priceSpecified = true;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ZenvalorStorePriceProto(), source);
        return obj;
    }
    /// <summary>
    /// count is field 1 as an unsigned varint; popupModel and shopModel are strings in fields 2 and
    /// 3, each gated by its Specified flag and a null check.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.OfferpackModelProto obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::Assets.Code.Model.Proto.Content.OfferpackModelProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.OfferpackModelProto), type);
        if (obj.countSpecified)
        {
            var val = obj.count;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteUInt32 does no sign extension, so a count takes one to five bytes; 3 is written
            // as header 0x08 then 0x03.
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (obj.popupModelSpecified)
        {
            var val = obj.popupModel;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        if (obj.shopModelSpecified)
        {
            var val = obj.shopModel;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static global::Assets.Code.Model.Proto.Content.OfferpackModelProto Read(global::Assets.Code.Model.Proto.Content.OfferpackModelProto obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferpackModelProto(), source);
                    // A repeated field 1 overwrites count, so the last value read wins.
                    obj.count = source.ReadUInt32();
                    obj.countSpecified = true;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferpackModelProto(), source);
                    {
                        var val = source.ReadString();
                        if (val != null) obj.popupModel = val;
                    }
                    obj.popupModelSpecified = true;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferpackModelProto(), source);
                    {
                        var val = source.ReadString();
                        if (val != null) obj.shopModel = val;
                    }
                    obj.shopModelSpecified = true;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferpackModelProto(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferpackModelProto(), source);
        return obj;
    }
    /// <summary>
    /// Field numbers run from 5 to 10 and nothing is written under 1–4. The four nested-message
    /// fields have no Specified flags and go out whenever non-null; duration and id are gated by
    /// their flags.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.OfferPackProto obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::Assets.Code.Model.Proto.Content.OfferPackProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.OfferPackProto), type);
        {
            var val = obj.shopBundle;
            if (val != null)
            {
                // Header for field 5 as length-delimited is (5 << 3) | 2 = 42, the byte 0x2A,
                // followed by the nested message's length and bytes.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                var subItemToken = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        if (obj.durationSpecified)
        {
            var val = obj.duration;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            // duration is a signed varint, so negative values take ten bytes on the wire.
            ProtoWriter.WriteInt32(val, dest);
        }
        if (obj.idSpecified)
        {
            var val = obj.id;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            var val = obj.popupModel;
            if (val != null)
            {
                // Here popupModel is a nested message written through the overload for its static
                // type, unlike the string popupModel of OfferpackModelProto.
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                var subItemToken = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        {
            var val = obj.trigger;
            if (val != null)
            {
                // trigger is written through the OfferPackTriggerProto overload when its static
                // type is that class, which in turn nests the params list and the trigger type.
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                var subItemToken = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        {
            var val = obj.mainscreenIconAssetBundleEntry;
            if (val != null)
            {
                // Field 10 is the last known field, so unknown fields appended next always follow
                // it.
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                var subItemToken = ProtoWriter.StartSubItem(val, dest);
                Write(val, dest);
                ProtoWriter.EndSubItem(subItemToken, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Cases cover only 5–10, so a message carrying fields 1–4 sends them to the default branch and
    /// keeps them as extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.OfferPackProto Read(global::Assets.Code.Model.Proto.Content.OfferPackProto obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackProto(), source);
                    {
                        var tmp = obj.shopBundle;
                        var subItemToken = ProtoReader.StartSubItem(source);
                        // Passing the existing shopBundle lets a repeated field 5 merge into it
                        // rather than replace it.
                        var val = Read(tmp, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (val != null) obj.shopBundle = val;
                    }
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackProto(), source);
                    // A repeated field 6 overwrites duration, so the last value wins.
                    obj.duration = source.ReadInt32();
                    obj.durationSpecified = true;
                    break;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackProto(), source);
                    {
                        var val = source.ReadString();
                        if (val != null) obj.id = val;
                    }
                    obj.idSpecified = true;
                    break;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackProto(), source);
                    {
                        var tmp = obj.popupModel;
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var val = Read(tmp, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (val != null) obj.popupModel = val;
                    }
                    break;
                case 9:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackProto(), source);
                    {
                        var tmp = obj.trigger;
                        var subItemToken = ProtoReader.StartSubItem(source);
                        // Read is chosen by tmp's static type, so the nested bytes are parsed by
                        // the overload for trigger's class.
                        var val = Read(tmp, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (val != null) obj.trigger = val;
                    }
                    break;
                case 10:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackProto(), source);
                    {
                        var tmp = obj.mainscreenIconAssetBundleEntry;
                        var subItemToken = ProtoReader.StartSubItem(source);
                        var val = Read(tmp, source);
                        ProtoReader.EndSubItem(subItemToken, source);
                        if (val != null) obj.mainscreenIconAssetBundleEntry = val;
                    }
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackProto(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackProto(), source);
        return obj;
    }
    private static void Write(global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto obj, ProtoWriter dest)
    {
        // Writes the trigger as field 1 varint, header 0x08. Each of the nine named members is
        // mapped to 0–8 by an explicit switch, so the wire number comes from this table, not from
        // the enum's underlying values.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (obj)
        {
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.ELO:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.LEVEL:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.DATE:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.CHAIN:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_MINI_STEP_COMPLETED:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_MINI_STEP_SET:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_END:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.EVENT_DATE:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.FISH_CAUGHT_NUMBER:
                ProtoWriter.WriteInt32(8, dest);
                break;
            default:
                // Any value outside the nine names, such as an integer cast to the enum, goes to
                // ThrowEnumException instead of writing a number.
                ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }
    /// <summary>
    /// Reads a single int32 from the current position and reads no field header, so the caller must
    /// already have consumed one. obj is not used; result starts at the enum's default.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto Read(global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto obj, ProtoReader source)
    {
        global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto result = default;
        int value = source.ReadInt32();
        switch (value)
        {
            case 0:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.ELO;
                break;
            case 1:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.LEVEL;
                break;
            case 2:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.DATE;
                break;
            case 3:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.CHAIN;
                break;
            case 4:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_MINI_STEP_COMPLETED;
                break;
            case 5:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_MINI_STEP_SET;
                break;
            case 6:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_END;
                break;
            case 7:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.EVENT_DATE;
                break;
            case 8:
                result = global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.FISH_CAUGHT_NUMBER;
                break;
            default:
                // Any number outside 0–8, including negatives, goes to ThrowEnumException with the
                // enum type and the raw value.
                source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto), value);
                break;
        }
        return result;
    }
    /// <summary>
    /// Two optional strings, id in field 1 and param in field 2, each written only when its
    /// Specified flag is set and the value is non-null.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto), type);
        if (obj.idSpecified)
        {
            var val = obj.id;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        if (obj.paramSpecified)
        {
            var val = obj.param;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Same lazy creation and merge rules as the other Read overloads; a null string keeps the old
    /// value but still marks the field specified.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto Read(global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto(), source);
                    {
                        var val = source.ReadString();
                        if (val != null) obj.id = val;
                    }
                    obj.idSpecified = true;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto(), source);
                    {
                        var val = source.ReadString();
                        if (val != null) obj.param = val;
                    }
                    obj.paramSpecified = true;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.OfferPackTriggerParamProto(), source);
        return obj;
    }
    /// <summary>
    /// params is a repeated message field: each element becomes its own field-1 nested message in
    /// list order, so three params produce three separate 0x0A headers, each followed by a length
    /// and that element's bytes. A null or empty list writes nothing.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.OfferPackTriggerProto obj, ProtoWriter dest)
    {
        Type type = obj.GetType();
        if (type != typeof(global::Assets.Code.Model.Proto.Content.OfferPackTriggerProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.OfferPackTriggerProto), type);
        {
            var val = obj.@params;
            if (val != null)
                foreach (var item in val)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    var subItemToken = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(subItemToken, dest);
                }
        }
        // triggerType uses the same 0–8 mapping as the enum overload, inlined under field 2;
        // TUTORIAL_END is written as header 0x10 then 0x06.
        if (obj.triggerTypeSpecified)
        {
            var val = obj.triggerType;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            switch (val)
            {
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.ELO:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.LEVEL:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.DATE:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.CHAIN:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_MINI_STEP_COMPLETED:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_MINI_STEP_SET:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.TUTORIAL_END:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.EVENT_DATE:
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto.FISH_CAUGHT_NUMBER:
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                default:
                    // A value outside the nine names stops the write here, after its field header
                    // has already been emitted.
                    ProtoWriter.ThrowEnumException(dest, val);
                    break;
            }
        }
        // Unknown fields kept from an earlier read follow the params and the trigger type.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
