public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check throws for any subclass, so a derived instance is never written as
        // if it were the base type with only these two fields.
        if((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto), obj.GetType());
        // Field 1 goes out only when its Specified flag is set and the string is non-null. A
        // specified null string writes nothing, so a reader sees the field as unspecified.
        if(obj.championshipIdSpecified)
        {
            {string __x = (string)obj.championshipId; if(__x != null){global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, writer);
            // The header just before carries tag byte 0x0A, which is (1 << 3) | 2 for field 1 with
            // the length-delimited wire type. WriteString then emits a length prefix and the UTF-8
            // bytes.
            global::ProtoBuf.ProtoWriter.WriteString(__x, (global::ProtoBuf.ProtoWriter)writer);}}
        }

        {global::Assets.Code.Model.Proto.Content.DateRangeProto __x = (global::Assets.Code.Model.Proto.Content.DateRangeProto)obj.time; if(__x != null)
        {
            // time has no Specified flag, so it is written whenever the reference is non-null. Its
            // tag byte is (2 << 3) | 2 = 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested message so that its length prefix
            // matches the bytes written between them. The token returned here must be handed back
            // to EndSubItem.
            global::ProtoBuf.SubItemToken __st_time = global::ProtoBuf.ProtoWriter.StartSubItem(__x, (global::ProtoBuf.ProtoWriter)writer);
            // Overload resolution picks the DateRangeProto Write on this class, which writes the
            // nested body.
            Write(__x, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(__st_time, writer);
        }}

        // Unknown fields that Read stored as extension data are written after the known fields. A
        // read-then-write round trip therefore keeps them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Fills obj, or a new instance when obj is null. Passing an existing instance merges the
    /// incoming fields onto it instead of starting fresh.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto Read(global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto obj, global::ProtoBuf.ProtoReader reader)
    {int num;
        // ReadFieldHeader returns zero or less at the end of the message or the current sub-item,
        // which ends the loop. A field number that appears twice is handled twice, and for a
        // scalar the later value wins.
        while((num = reader.ReadFieldHeader()) > 0)switch(num)
        {
            
            // Every case creates the object lazily and passes it to NoteObject, so the reader
            // knows which instance it is filling before any field is stored.
            case 1: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto(), reader);
            {string __x = (string)reader.ReadString(); if(__x != null)obj.championshipId = (string)__x;}
            // The flag is set even when ReadString returned null. In that case championshipId
            // keeps its previous value.
            obj.championshipIdSpecified = true;
            break;
            case 2: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto(), reader);
            {global::Assets.Code.Model.Proto.Content.DateRangeProto __x = obj.time;
            global::ProtoBuf.SubItemToken __st_X = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::Assets.Code.Model.Proto.Content.DateRangeProto __xv = (global::Assets.Code.Model.Proto.Content.DateRangeProto)Read(__x, reader);
            // EndSubItem closes the length-limited region opened by StartSubItem. The two calls
            // must pair up, or the reader's position is wrong for the remaining fields.
            global::ProtoBuf.ProtoReader.EndSubItem(__st_X, reader);
            if(__xv != null)obj.time = (global::Assets.Code.Model.Proto.Content.DateRangeProto)__xv;}
            break;
            default:
            if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto(), reader);
            // Unknown field numbers are kept rather than dropped. The raw field is stored on obj
            // so that Write can emit it again.
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            break;
        }
        // When the loop ends at once, as with a zero-length time sub-message, a fresh instance is
        // still returned with every flag false. Read therefore never returns null.
        if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleProto(), reader);
        return obj;
    }
    /// <summary>
    /// Same shape as the championship writer, except that field 2 is a MinMaxProto sub-message.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto), obj.GetType());
        // paramId is written only when flagged and non-null, with tag byte 0x0A.
        if(obj.paramIdSpecified)
        {
            {string __x = (string)obj.paramId; if(__x != null){global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__x, (global::ProtoBuf.ProtoWriter)writer);}}
        }

        {global::Assets.Code.Model.Proto.Content.MinMaxProto __x = (global::Assets.Code.Model.Proto.Content.MinMaxProto)obj.time; if(__x != null)
        {
            // Like time above, this sub-message has no flag and is written whenever it is
            // non-null, under tag 0x12.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken __st_time = global::ProtoBuf.ProtoWriter.StartSubItem(__x, (global::ProtoBuf.ProtoWriter)writer);
            // Resolves to the MinMaxProto overload of Write on this class.
            Write(__x, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(__st_time, writer);
        }}

        // Re-emits fields that were captured by the default branch of the matching Read.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto Read(global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto obj, global::ProtoBuf.ProtoReader reader)
    {int num;
        // The loop reads until the end of the enclosing message or sub-item.
        while((num = reader.ReadFieldHeader()) > 0)switch(num)
        {
            
            case 1: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto(), reader);
            {string __x = (string)reader.ReadString(); if(__x != null)obj.paramId = (string)__x;}
            // Flagged even if the read string was null, which leaves paramId unchanged.
            obj.paramIdSpecified = true;
            break;
            case 2: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto(), reader);
            {global::Assets.Code.Model.Proto.Content.MinMaxProto __x = obj.time;
            global::ProtoBuf.SubItemToken __st_X = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            global::Assets.Code.Model.Proto.Content.MinMaxProto __xv = (global::Assets.Code.Model.Proto.Content.MinMaxProto)Read(__x, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(__st_X, reader);
            // If the nested Read returns null, the existing time is kept.
            if(__xv != null)obj.time = (global::Assets.Code.Model.Proto.Content.MinMaxProto)__xv;}
            break;
            default:
            if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto(), reader);
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            break;
        }
        // An empty message still yields a non-null ForcedLureShopParamProto with both flags false.
        if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedLureShopParamProto(), reader);
        return obj;
    }
    private static void Write(global::Assets.Code.Model.Proto.Content.ForcedPropertyProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Subclasses are rejected here, as in the other writers.
        if((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ForcedPropertyProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ForcedPropertyProto), obj.GetType());
        if(obj.idSpecified)
        {
            {string __x = (string)obj.id; if(__x != null){global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__x, (global::ProtoBuf.ProtoWriter)writer);}}
        }

        // A flag set on a zero or false value still writes that value. This lets a reader tell
        // "set to 0" apart from "unspecified".
        if(obj.levelSpecified)
        {
            {int __x = (int)obj.level;
            // level is a varint under tag 0x10. For example, 5 takes one byte, while a negative
            // int32 is sign-extended to 64 bits, so -1 takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__x, (global::ProtoBuf.ProtoWriter)writer);}
        }

        if(obj.valueSpecified)
        {
            {float __x = (float)obj.value;
            // A float uses the Fixed32 wire type. The tag is (3 << 3) | 5 = 0x1D, followed by
            // exactly four bytes whatever the value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(__x, (global::ProtoBuf.ProtoWriter)writer);}
        }

        if(obj.isSuperSpecified)
        {
            {bool __x = (bool)obj.isSuper;
            // A bool is a varint under tag 0x20, followed by one byte, 0 or 1.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(__x, (global::ProtoBuf.ProtoWriter)writer);}
        }

        global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static global::Assets.Code.Model.Proto.Content.ForcedPropertyProto Read(global::Assets.Code.Model.Proto.Content.ForcedPropertyProto obj, global::ProtoBuf.ProtoReader reader)
    {int num;
        // Fields may arrive in any order, and each case sets only its own value and flag.
        while((num = reader.ReadFieldHeader()) > 0)switch(num)
        {
            
            case 1: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedPropertyProto(), reader);
            {string __x = (string)reader.ReadString(); if(__x != null)obj.id = (string)__x;}
            obj.idSpecified = true;
            break;
            case 2: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedPropertyProto(), reader);
            // The wire type in the header must suit ReadInt32, and ReadSingle and ReadBoolean in
            // the cases below likewise.
            obj.level = (int)reader.ReadInt32();
            obj.levelSpecified = true;
            break;
            case 3: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedPropertyProto(), reader);
            // Reads the four Fixed32 bytes written by WriteSingle.
            obj.value = (float)reader.ReadSingle();
            obj.valueSpecified = true;
            break;
            case 4: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedPropertyProto(), reader);
            obj.isSuper = (bool)reader.ReadBoolean();
            obj.isSuperSpecified = true;
            break;
            default:
            if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedPropertyProto(), reader);
            // Any field number other than 1 to 4 is preserved as extension data on obj.
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            break;
        }
        // An empty message returns a ForcedPropertyProto with level 0, value 0, isSuper false and
        // every flag false.
        if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.ForcedPropertyProto(), reader);
        return obj;
    }
    private static void Write(global::Assets.Code.Model.Proto.Content.FreeRewardProto obj, global::ProtoBuf.ProtoWriter writer)
    {
        // As in the other writers, only the exact FreeRewardProto type passes this check.
        if((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.FreeRewardProto))global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.FreeRewardProto), obj.GetType());
        if(obj.idSpecified)
        {
            {string __x = (string)obj.id; if(__x != null){global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__x, (global::ProtoBuf.ProtoWriter)writer);}}
        }

        if(obj.maxAmountSpecified)
        {
            {int __x = (int)obj.maxAmount;
            // The int fields 2, 3 and 6 are varints, so their tags are 0x10, 0x18 and 0x30. A
            // negative value costs ten bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__x, (global::ProtoBuf.ProtoWriter)writer);}
        }

        if(obj.refreshTimeSpecified)
        {
            {int __x = (int)obj.refreshTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__x, (global::ProtoBuf.ProtoWriter)writer);}
        }

        if(obj.rewardSpecified)
        {
            {string __x = (string)obj.reward; if(__x != null){global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__x, (global::ProtoBuf.ProtoWriter)writer);}}
        }

        if(obj.translationIdSpecified)
        {
            {string __x = (string)obj.translationId; if(__x != null){global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__x, (global::ProtoBuf.ProtoWriter)writer);}}
        }

        if(obj.tutorialRefreshTimeSpecified)
        {
            {int __x = (int)obj.tutorialRefreshTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(__x, (global::ProtoBuf.ProtoWriter)writer);}
        }

        if(obj.tutorialRewardSpecified)
        {
            {string __x = (string)obj.tutorialReward; if(__x != null){global::ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(__x, (global::ProtoBuf.ProtoWriter)writer);}}
        }

        // Extension data goes last, after all seven known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    private static global::Assets.Code.Model.Proto.Content.FreeRewardProto Read(global::Assets.Code.Model.Proto.Content.FreeRewardProto obj, global::ProtoBuf.ProtoReader reader)
    {int num;
        // For example, the bytes 0x10 0x03 0x18 0x3C reach case 2 with value 3 and then case 3
        // with value 60. They set maxAmount = 3 and refreshTime = 60 with their flags, and the
        // other five fields stay unspecified.
        while((num = reader.ReadFieldHeader()) > 0)switch(num)
        {
            
            case 1: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
            {string __x = (string)reader.ReadString(); if(__x != null)obj.id = (string)__x;}
            obj.idSpecified = true;
            break;
            case 2: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
            obj.maxAmount = (int)reader.ReadInt32();
            obj.maxAmountSpecified = true;
            break;
            case 3: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
            obj.refreshTime = (int)reader.ReadInt32();
            obj.refreshTimeSpecified = true;
            break;
            case 4: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
            {string __x = (string)reader.ReadString(); if(__x != null)obj.reward = (string)__x;}
            // reward is marked specified even if the string read was null.
            obj.rewardSpecified = true;
            break;
            case 5: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
            {string __x = (string)reader.ReadString(); if(__x != null)obj.translationId = (string)__x;}
            obj.translationIdSpecified = true;
            break;
            case 6: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
            obj.tutorialRefreshTime = (int)reader.ReadInt32();
            // tutorialRefreshTime is tracked apart from refreshTime and carries its own flag.
            obj.tutorialRefreshTimeSpecified = true;
            break;
            case 7: if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
            {string __x = (string)reader.ReadString(); if(__x != null)obj.tutorialReward = (string)__x;}
            obj.tutorialRewardSpecified = true;
            break;
            default:
            if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
            // Field numbers above 7, or any other unknown number, are kept for the matching Write.
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
            break;
        }
        // A zero-length message still produces a non-null FreeRewardProto with all seven flags
        // false.
        if(obj == null)global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.FreeRewardProto(), reader);
        return obj;
    }
}
