/*
 * Reads and writes several content message types in the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, one field at a time. Each Read loops over field
 * headers until the reader reports the end of the current message. It dispatches on the field
 * number, creates the target object only when it first needs it, stores the value and sets the
 * matching Specified flag. Each Write rejects subclasses, emits a field only when its Specified
 * flag is set or its reference is non-null, and then appends any extension data. Enums are mapped
 * to explicit wire integers in both directions, and numbers outside the map throw. Nested messages
 * go through the sibling Read and Write overloads, framed by StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer
    : TypeModel
{
    /// <summary>
    /// Merges wire data into the given QuestProto, or into a new one when the argument is null.
    /// Field 1 is repeated conditions, 2 is the nested goal, 3 is id, 4 is a boolean flag, 5 is
    /// reward and 6 is translationId. The result is never null, even when the message holds no
    /// fields.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.QuestProto Read(global::Assets.Code.Model.Proto.Content.QuestProto instance, ProtoBuf.ProtoReader source)
    {
        // Holds the field number of the header just read; zero or less means the message or
        // sub-item has ended.
        int field;
        // The continue in every case targets this while loop, not the switch, so the loop reads
        // the next header after each field. Fields may arrive in any order, and a repeated scalar
        // field simply overwrites the earlier value.
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1: {
                // The object is created only when the first field arrives, so a caller-supplied
                // instance is merged into rather than replaced. NoteObject registers the new
                // object with the reader before its fields are filled.
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.QuestProto();
                    ProtoReader.NoteObject(instance, source);
                }
                // When conditions already holds a list, the decoded items are appended to it, so
                // merging keeps the earlier conditions.
                var list = instance.conditions;
                if(list == null)
                {
                    list = new List<Assets.Code.Model.Proto.Content.ConditionProto>();
                }
                // lastField lets TryReadFieldHeader take the following header only when it carries
                // the same number, so a run of adjacent condition entries is read in one pass. For
                // example, wire fields 1,1,1,3 add three conditions here, and field 3 is left for
                // the outer loop.
                int lastField = source.FieldNumber;
                do
                {
                    // Each condition is a length-delimited sub-message. StartSubItem confines the
                    // reader to its bytes, and the matching EndSubItem must run before the next
                    // header is read.
                    ProtoBuf.SubItemToken token_ = ProtoReader.StartSubItem(source);
                    
                    // Passing null makes the ConditionProto overload build a fresh object for
                    // every entry, so the list items never share state.
                    var item = Read((global::Assets.Code.Model.Proto.Content.ConditionProto)null, source);
                    ProtoReader.EndSubItem(token_, source);
                    list.Add(item);
                } while(source.TryReadFieldHeader(lastField));
                continue;
            }
            case 2: {
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.QuestProto();
                    ProtoReader.NoteObject(instance, source);
                }
                // The current goal is handed to the nested Read so that an existing goal is merged
                // into. The result is written back only when it is non-null.
                var val0 = instance.goal;
                var token_ = ProtoReader.StartSubItem(source);
                val0 = Read(val0, source);
                ProtoReader.EndSubItem(token_, source);
                if (val0 != null) instance.goal = val0;
                continue;
            }
            case 3:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.QuestProto();
                    ProtoReader.NoteObject(instance, source);
                }
                // ReadString consumes the length-prefixed UTF-8 payload. The Specified flag
                // records that field 3 was present on the wire.
                var val1 = source.ReadString();
                if (val1 != null) (instance.id) = val1;
                instance.idSpecified = true;
                continue;
            case 4:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.QuestProto();
                    ProtoReader.NoteObject(instance, source);
                }
                // The boolean arrives as a varint. Its Specified flag is set whether the value
                // read is true or false, so a false value still counts as present.
                var val2 = source.ReadBoolean();
                (instance.isFTUEChampionshipQuest) = val2;
                
                instance.isFTUEChampionshipQuestSpecified = true;
                continue;
            case 5:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.QuestProto();
                    ProtoReader.NoteObject(instance, source);
                }
                // Fields 5 and 6 follow the same pattern as id: the string is stored when
                // non-null, and the flag marks the field as present.
                var val3 = source.ReadString();
                if (val3 != null) (instance.reward) = val3;
                instance.rewardSpecified = true;
                continue;
            case 6:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.QuestProto();
                    ProtoReader.NoteObject(instance, source);
                }
                var val4 = source.ReadString();
                if (val4 != null) (instance.translationId) = val4;
                instance.translationIdSpecified = true;
                continue;
            // Field numbers not listed above are kept on the instance as extension data instead of
            // being dropped. The Write methods here emit such data again through
            // ProtoWriter.AppendExtensionData.
            default:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.QuestProto();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
        }
        // Reached when the message had no fields and no instance was supplied; an empty object is
        // returned instead of null.
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.QuestProto();

            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serializes a RandomElementProto as field 1 element (string), field 2 extendedGearEffect
    /// (nested message) and field 3 weight (int32), in ascending field order.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.RandomElementProto instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, because a subclass could carry fields this method does
        // not write. Any other runtime type raises through ThrowUnexpectedSubtype.
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.RandomElementProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.RandomElementProto), instance.GetType());
        }
        // element is written only when its flag is set and the string is non-null. If either check
        // fails, field 1 is omitted entirely.
        if (instance.elementSpecified)
        {
            var val0 = instance.element;
            if(val0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val0, dest);
            }
        }
        // extendedGearEffect has no Specified flag, so a non-null reference alone decides whether
        // field 2 is written.
        var val1 = instance.extendedGearEffect;
        if (val1 != null)
        {
            // Nested messages use the length-delimited wire type. StartSubItem and EndSubItem
            // frame the bytes written by the recursive Write with the length prefix the reader
            // needs.
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            var token_ = ProtoWriter.StartSubItem(val1, dest);
            Write(val1, dest);
            ProtoWriter.EndSubItem(token_, dest);
        }
        if (instance.weightSpecified)
        {
            var val2 = instance.weight;
            // Under the protobuf varint encoding an int32 takes 1 to 5 bytes when non-negative.
            // For example, a weight of 300 encodes as two bytes, while a negative weight is
            // sign-extended to ten bytes.
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(val2, dest);
        }
        // Unknown fields captured by Read are appended after the known ones, so a read-then-write
        // keeps them.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirror of the RandomElementProto Write. It merges into the given instance or a new one, and
    /// each present field sets its flag, apart from the nested effect, which has none.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.RandomElementProto Read(global::Assets.Code.Model.Proto.Content.RandomElementProto instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.RandomElementProto();
                    ProtoReader.NoteObject(instance, source);
                }
                var val0 = source.ReadString();
                if (val0 != null) (instance.element) = val0;
                instance.elementSpecified = true;
                continue;
            case 2:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.RandomElementProto();
                    ProtoReader.NoteObject(instance, source);
                }
                // The existing effect is passed in so that repeated occurrences of field 2 merge
                // into one object rather than replacing it.
                var val1 = instance.extendedGearEffect;
                
                var token_ = ProtoReader.StartSubItem(source);
                
                val1 = Read(val1, source);
                ProtoReader.EndSubItem(token_, source);
                if (val1 != null) instance.extendedGearEffect = val1;
                continue;
            case 3:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.RandomElementProto();
                    ProtoReader.NoteObject(instance, source);
                }
                // ReadInt32 decodes the varint written by WriteInt32, including the ten-byte form
                // used for negative values.
                var val2 = source.ReadInt32();
                (instance.weight) = val2;
                instance.weightSpecified = true;
                continue;
            default:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.RandomElementProto();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
        }
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.RandomElementProto();

            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serializes two floats, value (field 1) and weight (field 2), each as Fixed32, which is
    /// always four little-endian bytes. For example, with both flags set the output is 1+4+1+4 = 10
    /// bytes before any extension data.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.RandomValueProto instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.RandomValueProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.RandomValueProto), instance.GetType());
        }
        // A float cannot be null, so the Specified flag alone decides presence. A value of 0 with
        // the flag set is still written.
        if (instance.valueSpecified)
        {
            var val0 = instance.value;

            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val0, dest);
        }
        if (instance.weightSpecified)
        {
            var val1 = instance.weight;
            
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val1, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads back the two Fixed32 floats of RandomValueProto and sets their flags. Any other field
    /// number goes to extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.RandomValueProto Read(global::Assets.Code.Model.Proto.Content.RandomValueProto instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                {
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RandomValueProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadSingle reads the four-byte float that WriteSingle produced for field 1.
                    var val0 = source.ReadSingle();
                    (instance.value) = val0;
                    instance.valueSpecified = true;
                    continue;
                }
            case 2:
                {
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RandomValueProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // weight is also a float here, unlike the int32 weight of RandomElementProto,
                    // so the two types are not interchangeable on the wire.
                    var val1 = source.ReadSingle();
                    (instance.weight) = val1;
                    instance.weightSpecified = true;
                    continue;
                }
            default:
                {
                    if(instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.RandomValueProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
        }
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.RandomValueProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes a rarity as field 1 with an explicit wire number per member: COMMON 0, RARE 1, EPIC
    /// 2, MYTHICAL 3, LEGENDARY 4 and SPECIAL 5. The enum's own underlying values play no part in
    /// the encoding, so reordering the members keeps the wire format unchanged.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.RarityEnumProto instance, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(instance)
        {
            case global::Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.RarityEnumProto.RARE:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL:
                ProtoWriter.WriteInt32(5, dest);
                break;
            // A value that matches no named member, such as an integer cast to the enum, is
            // rejected through ThrowEnumException.
            default:
                ProtoWriter.ThrowEnumException(dest, instance);
                break;
        }
    }
    /// <summary>
    /// Maps a wire number back to a rarity using the same table as Write, so the two switches must
    /// be changed together. The incoming value is overwritten for every accepted number.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.RarityEnumProto Read(global::Assets.Code.Model.Proto.Content.RarityEnumProto value, ProtoBuf.ProtoReader source)
    {
        var token = source.ReadInt32();
        switch (token)
        {
            case 0:
                value = global::Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON;
                break;
            case 1:
                value = global::Assets.Code.Model.Proto.Content.RarityEnumProto.RARE;
                break;
            case 2:
                value = global::Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC;
                break;
            case 3:
                value = global::Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL;
                break;
            case 4:
                value = global::Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY;
                break;
            case 5:
                value = global::Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL;
                break;
            // Numbers outside 0 to 5, such as 6 or -1, raise through ThrowEnumException.
            default:
                source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.RarityEnumProto), token);
                break;
        }
        return value;
    }

    /// <summary>
    /// Writes a reel type as field 1: CIRCULAR 0, LINEAR 1 and BUTTON 2. Any other value raises
    /// through ThrowEnumException.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto instance, ProtoBuf.ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(instance)
        {
            case global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto.CIRCULAR:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto.LINEAR:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto.BUTTON:
                ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, instance);
                break;
        }
    }
    /// <summary>
    /// Reads the reel-type number back using the same three-entry table. Numbers above 2 or below 0
    /// raise through ThrowEnumException.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto Read(global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto value, ProtoBuf.ProtoReader source)
    {
        var token = source.ReadInt32();
        switch (token)
        {
            case 0:
                value = global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto.CIRCULAR;
                break;
            case 1:
                value = global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto.LINEAR;
                break;
            case 2:
                value = global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto.BUTTON;
                break;
            default:
                source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.ReelTypeEnumProto), token);
                break;
        }
        return value;
    }

    /// <summary>
    /// Serializes a platform (field 1) and a reel type (field 2), each as a varint gated by its
    /// Specified flag. Both enum tables are written out inline rather than going through the
    /// standalone enum writers.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ReelTypeProto instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ReelTypeProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ReelTypeProto), instance.GetType());
        }
        if (instance.platformSpecified)
        {
            var val0 = instance.platform;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // Platform wire numbers run from ANDROID 0 to ZENVALORIOS 6. This table is repeated in
            // both Read methods and in the ReelTypeSpeedProto Write, and all copies must agree.
            switch (val0)
            {
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ANDROID:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.IOS:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.WEBGL:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.BAZAAR:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.UNITY:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ZENVALORANDROID:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ZENVALORIOS:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, val0);
                    break;
            }
        }
        if (instance.reelSpecified)
        {
            var val1 = instance.reel;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // The same mapping as the standalone ReelTypeEnumProto Write, with CIRCULAR 0, LINEAR
            // 1 and BUTTON 2.
            switch (val1)
            {
                case Assets.Code.Model.Proto.Content.ReelTypeEnumProto.CIRCULAR:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case Assets.Code.Model.Proto.Content.ReelTypeEnumProto.LINEAR:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case Assets.Code.Model.Proto.Content.ReelTypeEnumProto.BUTTON:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, val1);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the platform and reel-type fields, turning each wire number into its enum member
    /// through inline tables that mirror the Write side.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ReelTypeProto Read(global::Assets.Code.Model.Proto.Content.ReelTypeProto instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.ReelTypeProto();
                    ProtoReader.NoteObject(instance, source);
                }
                var val0 = source.ReadInt32();
                // The default is only a starting value needed for definite assignment. Each
                // accepted number 0 to 6 replaces it, and any other number raises before it is
                // stored.
                var platform = default(Assets.Code.Model.Proto.Content.PlatformTypeEnumProto);
                switch (val0)
                {
                    case 0:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ANDROID;
                        break;
                    case 1:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.IOS;
                        break;
                    case 2:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.WEBGL;
                        break;
                    case 3:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.BAZAAR;
                        break;
                    case 4:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.UNITY;
                        break;
                    case 5:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ZENVALORANDROID;
                        break;
                    case 6:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ZENVALORIOS;
                        break;
                    default:
                        source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.PlatformTypeEnumProto), val0);
                        break;
                }
                // The flag is set together with the value, so a later Write of this object emits
                // field 1 again.
                instance.platform = platform;
                instance.platformSpecified = true;
                continue;
            case 2:
                if (instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.ReelTypeProto();
                    ProtoReader.NoteObject(instance, source);
                }
                var val1 = source.ReadInt32();
                // Same approach for field 2: reel starts at its default, and wire numbers 0 to 2
                // select the member.
                var reel = default(Assets.Code.Model.Proto.Content.ReelTypeEnumProto);
                switch (val1)
                {
                    case 0:
                        reel = Assets.Code.Model.Proto.Content.ReelTypeEnumProto.CIRCULAR;
                        break;
                    case 1:
                        reel = Assets.Code.Model.Proto.Content.ReelTypeEnumProto.LINEAR;
                        break;
                    case 2:
                        reel = Assets.Code.Model.Proto.Content.ReelTypeEnumProto.BUTTON;
                        break;
                    default:
                        source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.ReelTypeEnumProto), val1);
                        break;
                }
                instance.reel = reel;
                instance.reelSpecified = true;
                continue;
            default:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.ReelTypeProto();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
        }
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.ReelTypeProto();

            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serializes a platform (field 1, varint via the shared seven-entry table) and a speed (field
    /// 2, four-byte float), each only when its Specified flag is set.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto), instance.GetType());
        }
        if (instance.platformSpecified)
        {
            var val0 = instance.platform;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            switch (val0)
            {
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ANDROID:
                    ProtoWriter.WriteInt32(0, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.IOS:
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.WEBGL:
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.BAZAAR:
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.UNITY:
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ZENVALORANDROID:
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ZENVALORIOS:
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(dest, val0);
                    break;
            }
        }
        // speed uses Fixed32, so any float, including 0 or a negative number, occupies exactly
        // four payload bytes.
        if (instance.speedSpecified)
        {
            var val1 = instance.speed;
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(val1, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads ReelTypeSpeedProto back. It decodes the platform through the same inline table and the
    /// speed as a four-byte float, and routes unknown fields to extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto Read(global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while((field = source.ReadFieldHeader()) > 0) switch(field)
        {
            case 1:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto();
                    ProtoReader.NoteObject(instance, source);
                }
                var val0 = source.ReadInt32();
                var platform = default(Assets.Code.Model.Proto.Content.PlatformTypeEnumProto);
                switch (val0)
                {
                    case 0:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ANDROID;
                        break;
                    case 1:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.IOS;
                        break;
                    case 2:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.WEBGL;
                        break;
                    case 3:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.BAZAAR;
                        break;
                    case 4:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.UNITY;
                        break;
                    case 5:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ZENVALORANDROID;
                        break;
                    case 6:
                        platform = Assets.Code.Model.Proto.Content.PlatformTypeEnumProto.ZENVALORIOS;
                        break;
                    default:
                        source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.PlatformTypeEnumProto), val0);
                        break;
                }
                instance.platform = platform;
                instance.platformSpecified = true;
                continue;
            case 2:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto();
                    ProtoReader.NoteObject(instance, source);
                }
                // The float is stored as read and the flag marks speed as present.
                var val1 = source.ReadSingle();
                (instance.speed) = val1;
                instance.speedSpecified = true;
                continue;
            default:
                if(instance == null)
                {
                    instance = new global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
                continue;
        }
        if(instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.ReelTypeSpeedProto();

            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Serializes a ResourceIconProto: id as field 1, then the large icon entry as field 2 and the
    /// small icon entry as field 3, each nested message written through the Write overload for its
    /// type.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ResourceIconProto instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.ResourceIconProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ResourceIconProto), instance.GetType());
        }
        // id needs both its flag and a non-null string to be written.
        if (instance.idSpecified)
        {
            var val0 = instance.id;
            if(val0 != null)
            {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(val0, dest);
            }
        }
        // The two icon entries have no flags. Each is written as a length-delimited sub-message
        // only when its reference is non-null, so a missing large icon leaves field 3 unaffected.
        var val1 = instance.largeIconAssetBundleEntry;
        if (val1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            var token_ = ProtoWriter.StartSubItem(val1, dest);
            Write(val1, dest);
            ProtoWriter.EndSubItem(token_, dest);
        }
        var val2 = instance.smallIconAssetBundleEntry;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            var token_ = ProtoWriter.StartSubItem(val2, dest);
            Write(val2, dest);
            ProtoWriter.EndSubItem(token_, dest);
        }
        // Extension data comes last, after fields 1 to 3.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
