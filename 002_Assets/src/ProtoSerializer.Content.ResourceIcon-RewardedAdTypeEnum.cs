/*
 * Converts a group of content messages and two enums between objects and the protobuf wire format,
 * as static Read and Write overloads on the partial ProtoSerializer model. Each Write emits its
 * fields in ascending field-number order, then appends any retained unknown fields. It writes a
 * scalar only when its Specified flag is set and a message only when it is non-null. Each Read
 * loops over field headers until the reader reports the end, and creates the target object only
 * when the first field or the end arrives, so a null argument still yields an object. Nested
 * messages are handled by the matching overload between StartSubItem and EndSubItem, which bound
 * the length-prefixed child. Enum values are mapped member by member, and any other number goes to
 * ThrowEnumException.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Merges wire fields into instance, or into a new object if instance is null, and returns it.
    /// Fields 1 to 3 map to id, the large icon entry and the small icon entry. Any other field
    /// number is kept on the object as extension data instead of being dropped.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ResourceIconProto Read(Assets.Code.Model.Proto.Content.ResourceIconProto instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message or stream ends, which stops the loop.
        // A field may appear more than once, and each occurrence overwrites or merges into what an
        // earlier one set.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Declared once outside the switch; only the string field 1 uses it.
            string val;
            switch(fieldNumber)
            {
                case 1:
                    // The object is created lazily on the first field so that a caller-supplied
                    // instance is merged into rather than replaced. NoteObject registers the new
                    // object with the reader before any field is set on it.
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ResourceIconProto __pbn__instance = new Assets.Code.Model.Proto.Content.ResourceIconProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    val = source.ReadString();
                    // A null string leaves the previous id in place, but idSpecified is still set
                    // below, so presence is recorded from the field header alone.
                    if(val != null)
                    {
                        instance.id = val;
                    }
                    instance.idSpecified = true;
                    continue;
                case 2:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ResourceIconProto __pbn__instance = new Assets.Code.Model.Proto.Content.ResourceIconProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // The existing child is passed in so a repeated field 2 merges into the same
                    // AssetBundleEntryProto instead of starting over. StartSubItem reads the
                    // length prefix and limits the nested Read to that many bytes, and EndSubItem
                    // returns the reader to the parent message.
                    Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pb__Assets_Code_Model_Proto_Content_ResourceIconProto_largeIconAssetBundleEntryTmp = instance.largeIconAssetBundleEntry;
                    SubItemToken __pb__tok = ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pb__Assets_Code_Model_Proto_Content_ResourceIconProto_largeIconAssetBundleEntry = Read(__pb__Assets_Code_Model_Proto_Content_ResourceIconProto_largeIconAssetBundleEntryTmp, source);
                    ProtoReader.EndSubItem(__pb__tok, source);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryProto prop = __pb__Assets_Code_Model_Proto_Content_ResourceIconProto_largeIconAssetBundleEntry;
                    // A null result keeps whatever entry the instance already held.
                    if(prop != null)
                    {
                        instance.largeIconAssetBundleEntry = prop;
                    }
                    continue;
                case 3:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ResourceIconProto __pbn__instance = new Assets.Code.Model.Proto.Content.ResourceIconProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pb__Assets_Code_Model_Proto_Content_ResourceIconProto_smallIconAssetBundleEntryTmp = instance.smallIconAssetBundleEntry;
                    // Same merge pattern as field 2; the token variable declared there is reused
                    // because all cases share one switch scope.
                    __pb__tok = ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pb__Assets_Code_Model_Proto_Content_ResourceIconProto_smallIconAssetBundleEntry = Read(__pb__Assets_Code_Model_Proto_Content_ResourceIconProto_smallIconAssetBundleEntryTmp, source);
                    ProtoReader.EndSubItem(__pb__tok, source);
                    prop = __pb__Assets_Code_Model_Proto_Content_ResourceIconProto_smallIconAssetBundleEntry;
                    if(prop != null)
                    {
                        instance.smallIconAssetBundleEntry = prop;
                    }
                    continue;
                default:
                    // AppendExtensionData stores the unrecognised field on the object, so the
                    // object has to exist before it is called.
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ResourceIconProto __pbn__instance = new Assets.Code.Model.Proto.Content.ResourceIconProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields at all still produces a new object here, so the method never
        // returns null.
        if((object) instance == null)
        {
            {
                Assets.Code.Model.Proto.Content.ResourceIconProto __pbn__instance = new Assets.Code.Model.Proto.Content.ResourceIconProto();
                ProtoReader.NoteObject(__pbn__instance, source);
                instance = __pbn__instance;
            }
        }
        return instance;
    }
    /// <summary>
    /// Writes a standalone enum value as field 1 with the varint wire type, so the tag byte is (1
    /// &lt;&lt; 3) | 0 = 8, followed by the member's number. Only the four listed members are
    /// accepted, so a new member needs a case here and in the matching Read.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ResourceTypeEnumProto value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(value)
        {
            case Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.HARD_CURRENCY:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.HARD_CURRENCY, dest);
                break;
            case Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.SOFT_CURRENCY:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.SOFT_CURRENCY, dest);
                break;
            case Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.ENERGY:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.ENERGY, dest);
                break;
            case Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.EXPERIENCE:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.EXPERIENCE, dest);
                break;
            default:
                // Any other numeric value, such as an arbitrary int cast to the enum, is passed to
                // ThrowEnumException instead of being written.
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads the varint as an Int32 and maps it back to a member. The value parameter is never
    /// consulted, so nothing is merged into an earlier enum value.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ResourceTypeEnumProto Read(Assets.Code.Model.Proto.Content.ResourceTypeEnumProto value, ProtoReader source)
    {
        // Receives a member only for recognised numbers; unrecognised ones go to
        // ThrowEnumException in the default branch.
        Assets.Code.Model.Proto.Content.ResourceTypeEnumProto result = default(Assets.Code.Model.Proto.Content.ResourceTypeEnumProto);
        int num = source.ReadInt32();
        switch(num)
        {
            case (int) Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.HARD_CURRENCY:
                result = Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.HARD_CURRENCY;
                break;
            case (int) Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.SOFT_CURRENCY:
                result = Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.SOFT_CURRENCY;
                break;
            case (int) Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.ENERGY:
                result = Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.ENERGY;
                break;
            case (int) Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.EXPERIENCE:
                result = Assets.Code.Model.Proto.Content.ResourceTypeEnumProto.EXPERIENCE;
                break;
            default:
                source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.ResourceTypeEnumProto), num);
                break;
        }
        return result;
    }
    private static void Write(Assets.Code.Model.Proto.Content.ReventProto instance, ProtoWriter dest)
    {
        // GetType needs a non-null instance, and the shown callers check for null before calling.
        // The exact-type check rejects subclasses, because this writer emits only the fields
        // declared on ReventProto.
        Type type = instance.GetType();
        if(type != typeof(Assets.Code.Model.Proto.Content.ReventProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ReventProto), type);
        }
        // Scalars are written only when their Specified flag is set, so an unset zero is omitted
        // while an explicitly set zero is written. Field 1 as a varint has tag byte 8, and a
        // negative Int32 takes ten bytes as a varint.
        if(instance.acceptanceBufferSpecified)
        {
            int value = instance.acceptanceBuffer;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        if(instance.durationSpecified)
        {
            int value = instance.duration;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        // Message fields have no Specified flag, so a null reference simply omits the field. Field
        // 3 with the length-delimited String wire type has tag byte (3 << 3) | 2 = 26. The child's
        // length prefix is completed by EndSubItem once Write has emitted the EventProto.
        Assets.Code.Model.Proto.Content.EventProto __pb__Assets_Code_Model_Proto_Content_ReventProto_event = instance.@event;
        if(__pb__Assets_Code_Model_Proto_Content_ReventProto_event != null)
        {
            Assets.Code.Model.Proto.Content.EventProto value = __pb__Assets_Code_Model_Proto_Content_ReventProto_event;
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken __pb__tok = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(__pb__tok, dest);
        }
        Assets.Code.Model.Proto.Content.DateProto __pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDate = instance.firstRunDate;
        if(__pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDate != null)
        {
            Assets.Code.Model.Proto.Content.DateProto value = __pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDate;
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken __pb__tok = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(__pb__tok, dest);
        }
        // Strings need both idSpecified and a non-null value; if either check fails, field 5 is
        // not written at all.
        if(instance.idSpecified)
        {
            string __pb__Assets_Code_Model_Proto_Content_ReventProto_id = instance.id;
            if(__pb__Assets_Code_Model_Proto_Content_ReventProto_id != null)
            {
                string value = __pb__Assets_Code_Model_Proto_Content_ReventProto_id;
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        Assets.Code.Model.Proto.Content.DateProto __pb__Assets_Code_Model_Proto_Content_ReventProto_lastRunDate = instance.lastRunDate;
        if(__pb__Assets_Code_Model_Proto_Content_ReventProto_lastRunDate != null)
        {
            Assets.Code.Model.Proto.Content.DateProto value = __pb__Assets_Code_Model_Proto_Content_ReventProto_lastRunDate;
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken __pb__tok = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(__pb__tok, dest);
        }
        // Field 7 as a varint has tag byte (7 << 3) | 0 = 56, and field 8 below gives 64.
        if(instance.maxAllowedPlayersSpecified)
        {
            int value = instance.maxAllowedPlayers;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        if(instance.minExpectedPlayersSpecified)
        {
            int value = instance.minExpectedPlayers;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        // Field 9 has tag byte (9 << 3) | 2 = 74. It is the highest number, so the known fields
        // leave in ascending order before the extension data.
        Assets.Code.Model.Proto.Content.PlayerLevelRangeProto __pb__Assets_Code_Model_Proto_Content_ReventProto_range = instance.range;
        if(__pb__Assets_Code_Model_Proto_Content_ReventProto_range != null)
        {
            Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value = __pb__Assets_Code_Model_Proto_Content_ReventProto_range;
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken __pb__tok = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(__pb__tok, dest);
        }
        // Unrecognised fields stored by Read are appended after the known ones, so a read followed
        // by a write keeps them.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Merges fields 1 to 9 into instance, creating it lazily as the other Read methods do. Scalars
    /// and strings overwrite the old value and set their Specified flag. EventProto, both DateProto
    /// fields and PlayerLevelRangeProto merge into any existing child, and unknown fields go to
    /// extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ReventProto Read(Assets.Code.Model.Proto.Content.ReventProto instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        // The Int32 is read from a varint and stored unconditionally, since a
                        // value type cannot be null; the flag below marks it present.
                        int prop = source.ReadInt32();
                        instance.acceptanceBuffer = prop;
                    }
                    instance.acceptanceBufferSpecified = true;
                    continue;
                case 2:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        int prop = source.ReadInt32();
                        // duration is stored exactly as it arrives, with no range check, so a
                        // negative value read from the wire is kept.
                        instance.duration = prop;
                    }
                    instance.durationSpecified = true;
                    continue;
                case 3:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // Passing the current event lets a repeated field 3 merge into it rather than
                    // replace it.
                    Assets.Code.Model.Proto.Content.EventProto __pb__Assets_Code_Model_Proto_Content_ReventProto_eventTmp = instance.@event;
                    SubItemToken __pb__tok = ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.Content.EventProto __pb__Assets_Code_Model_Proto_Content_ReventProto_event = Read(__pb__Assets_Code_Model_Proto_Content_ReventProto_eventTmp, source);
                    ProtoReader.EndSubItem(__pb__tok, source);
                    Assets.Code.Model.Proto.Content.EventProto eventProp = __pb__Assets_Code_Model_Proto_Content_ReventProto_event;
                    if(eventProp != null)
                    {
                        instance.@event = eventProp;
                    }
                    continue;
                case 4:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // These DateProto temporaries are reused by field 6 for lastRunDate, because
                    // all cases share one switch scope; their names do not tie them to
                    // firstRunDate.
                    Assets.Code.Model.Proto.Content.DateProto __pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDateTmp = instance.firstRunDate;
                    __pb__tok = ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.Content.DateProto __pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDate = Read(__pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDateTmp, source);
                    ProtoReader.EndSubItem(__pb__tok, source);
                    Assets.Code.Model.Proto.Content.DateProto __pb__prop = __pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDate;
                    if(__pb__prop != null)
                    {
                        instance.firstRunDate = __pb__prop;
                    }
                    continue;
                case 5:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        // A null string keeps the old id, yet idSpecified is still set below.
                        string prop = source.ReadString();
                        if(prop != null)
                        {
                            instance.id = prop;
                        }
                    }
                    instance.idSpecified = true;
                    continue;
                case 6:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // lastRunDate follows the same merge steps as field 4, using the shared
                    // DateProto temporaries.
                    __pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDateTmp = instance.lastRunDate;
                    __pb__tok = ProtoReader.StartSubItem(source);
                    __pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDate = Read(__pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDateTmp, source);
                    ProtoReader.EndSubItem(__pb__tok, source);
                    __pb__prop = __pb__Assets_Code_Model_Proto_Content_ReventProto_firstRunDate;
                    if(__pb__prop != null)
                    {
                        instance.lastRunDate = __pb__prop;
                    }
                    continue;
                case 7:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        int prop = source.ReadInt32();
                        // No relation between maxAllowedPlayers and minExpectedPlayers is checked
                        // while reading; each is stored as it arrives.
                        instance.maxAllowedPlayers = prop;
                    }
                    instance.maxAllowedPlayersSpecified = true;
                    continue;
                case 8:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        int prop = source.ReadInt32();
                        instance.minExpectedPlayers = prop;
                    }
                    instance.minExpectedPlayersSpecified = true;
                    continue;
                case 9:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // Merges into any existing range, bounded by the sub-item token like the other
                    // nested fields.
                    Assets.Code.Model.Proto.Content.PlayerLevelRangeProto __pb__Assets_Code_Model_Proto_Content_ReventProto_rangeTmp = instance.range;
                    __pb__tok = ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.Content.PlayerLevelRangeProto __pb__Assets_Code_Model_Proto_Content_ReventProto_range = Read(__pb__Assets_Code_Model_Proto_Content_ReventProto_rangeTmp, source);
                    ProtoReader.EndSubItem(__pb__tok, source);
                    Assets.Code.Model.Proto.Content.PlayerLevelRangeProto __pb_prop = __pb__Assets_Code_Model_Proto_Content_ReventProto_range;
                    if(__pb_prop != null)
                    {
                        instance.range = __pb_prop;
                    }
                    continue;
                default:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // Keeps the unrecognised field on the instance; Write appends it again through
                    // AppendExtensionData.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Guarantees a non-null result when the message had no fields.
        if((object) instance == null)
        {
            {
                Assets.Code.Model.Proto.Content.ReventProto __pbn__instance = new Assets.Code.Model.Proto.Content.ReventProto();
                ProtoReader.NoteObject(__pbn__instance, source);
                instance = __pbn__instance;
            }
        }
        return instance;
    }
    /// <summary>
    /// Writes the two optional strings, id as field 1 (tag byte 10) and packId as field 2 (tag byte
    /// 18), then any extension data. The exact-type check rejects subclasses.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.RewardCategoryProto instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if(type != typeof(Assets.Code.Model.Proto.Content.RewardCategoryProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RewardCategoryProto), type);
        }
        if(instance.idSpecified)
        {
            string __pb__Assets_Code_Model_Proto_Content_RewardCategoryProto_id = instance.id;
            if(__pb__Assets_Code_Model_Proto_Content_RewardCategoryProto_id != null)
            {
                string value = __pb__Assets_Code_Model_Proto_Content_RewardCategoryProto_id;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        // Like id, packId needs both its flag and a non-null value. An empty string passes both
        // checks and is written as a zero-length field.
        if(instance.packIdSpecified)
        {
            string __pb__Assets_Code_Model_Proto_Content_RewardCategoryProto_packId = instance.packId;
            if(__pb__Assets_Code_Model_Proto_Content_RewardCategoryProto_packId != null)
            {
                string value = __pb__Assets_Code_Model_Proto_Content_RewardCategoryProto_packId;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads id and packId, with each occurrence overwriting the previous value. The Specified flag
    /// is set even when ReadString yields null.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.RewardCategoryProto Read(Assets.Code.Model.Proto.Content.RewardCategoryProto instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardCategoryProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardCategoryProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        string prop = source.ReadString();
                        if(prop != null)
                        {
                            instance.id = prop;
                        }
                    }
                    instance.idSpecified = true;
                    continue;
                case 2:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardCategoryProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardCategoryProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        string prop = source.ReadString();
                        if(prop != null)
                        {
                            instance.packId = prop;
                        }
                    }
                    instance.packIdSpecified = true;
                    continue;
                default:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardCategoryProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardCategoryProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // Other field numbers are kept as extension data on the instance.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields still yields a new, empty RewardCategoryProto.
        if((object) instance == null)
        {
            {
                Assets.Code.Model.Proto.Content.RewardCategoryProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardCategoryProto();
                ProtoReader.NoteObject(__pbn__instance, source);
                instance = __pbn__instance;
            }
        }
        return instance;
    }
    /// <summary>
    /// Writes id, largeIcon, limit, the repeated parameters and type as fields 1 to 5 in that
    /// order, then the extension data. Subclasses are rejected up front.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.RewardedAdProto instance, ProtoWriter dest)
    {
        Type type = instance.GetType();
        if(type != typeof(Assets.Code.Model.Proto.Content.RewardedAdProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.RewardedAdProto), type);
        }
        if(instance.idSpecified)
        {
            string __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_id = instance.id;
            if(__pb__Assets_Code_Model_Proto_Content_RewardedAdProto_id != null)
            {
                string value = __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_id;
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        // The icon is a nested AssetBundleEntryProto, written length-delimited with tag byte 18
        // when it is non-null.
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_largeIcon = instance.largeIcon;
        if(__pb__Assets_Code_Model_Proto_Content_RewardedAdProto_largeIcon != null)
        {
            Assets.Code.Model.Proto.Content.AssetBundleEntryProto value = __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_largeIcon;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken __pb__tok = ProtoWriter.StartSubItem(value, dest);
            Write(value, dest);
            ProtoWriter.EndSubItem(__pb__tok, dest);
        }
        if(instance.limitSpecified)
        {
            // limit goes out as a field 3 varint with tag byte 24, only when limitSpecified is
            // set.
            int value = instance.limit;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        // Repeated messages are written unpacked: each element gets its own field 4 header (tag
        // byte 34) and length prefix. A list of three items therefore produces three separate
        // fields, and an empty list produces none.
        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DictStringItemProto> __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_parameters = instance.parameters;
        if(__pb__Assets_Code_Model_Proto_Content_RewardedAdProto_parameters != null)
        {
            System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DictStringItemProto> list = __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_parameters;
            foreach(Assets.Code.Model.Proto.Content.DictStringItemProto element in list)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken __pb__tok = ProtoWriter.StartSubItem(element, dest);
                Write(element, dest);
                ProtoWriter.EndSubItem(__pb__tok, dest);
            }
        }
        // The enum is written inline rather than through the standalone enum Write, which would
        // add its own field 1 header. Here the header is field 5 with tag byte 40, followed by the
        // member's number.
        if(instance.typeSpecified)
        {
            Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_type = instance.type;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            switch(__pb__Assets_Code_Model_Proto_Content_RewardedAdProto_type)
            {
                case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN:
                    ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN, dest);
                    break;
                case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER:
                    ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER, dest);
                    break;
                case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK:
                    ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK, dest);
                    break;
                case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD:
                    ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD, dest);
                    break;
                case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL:
                    ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL, dest);
                    break;
                case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP:
                    ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP, dest);
                    break;
                default:
                    // Values outside the six listed members are passed to ThrowEnumException.
                    ProtoWriter.ThrowEnumException(dest, __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_type);
                    break;
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the five fields of RewardedAdProto with the same lazy creation and merge rules. Field
    /// 4 collects a run of DictStringItemProto elements, and field 5 decodes the enum inline.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.RewardedAdProto Read(Assets.Code.Model.Proto.Content.RewardedAdProto instance, ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch(fieldNumber)
            {
                case 1:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardedAdProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardedAdProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        string prop = source.ReadString();
                        if(prop != null)
                        {
                            instance.id = prop;
                        }
                    }
                    instance.idSpecified = true;
                    continue;
                case 2:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardedAdProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardedAdProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // A repeated field 2 merges into the current largeIcon; a null result leaves
                    // it untouched.
                    Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_largeIconTmp = instance.largeIcon;
                    SubItemToken __pb__tok = ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_largeIcon = Read(__pb__Assets_Code_Model_Proto_Content_RewardedAdProto_largeIconTmp, source);
                    ProtoReader.EndSubItem(__pb__tok, source);
                    Assets.Code.Model.Proto.Content.AssetBundleEntryProto iconProp = __pb__Assets_Code_Model_Proto_Content_RewardedAdProto_largeIcon;
                    if(iconProp != null)
                    {
                        instance.largeIcon = iconProp;
                    }
                    continue;
                case 3:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardedAdProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardedAdProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }

                    {
                        int prop = source.ReadInt32();
                        // limit is stored as read, with no range check.
                        instance.limit = prop;
                    }
                    instance.limitSpecified = true;
                    continue;
                case 4:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardedAdProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardedAdProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // Each element is added to list, which starts out as the instance's current
                    // parameters list.
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DictStringItemProto> list = instance.parameters;
                    if(list == null)list = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DictStringItemProto>();
                    // Remembers field 4 so that TryReadFieldHeader consumes the next header only
                    // when it repeats the same number. A different header stays unread for the
                    // outer loop, and a later, non-adjacent field 4 enters this case again.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        __pb__tok = ProtoReader.StartSubItem(source);
                        // Each element starts from default rather than from an existing item, so
                        // every occurrence becomes its own list entry.
                        Assets.Code.Model.Proto.Content.DictStringItemProto element = Read(default(Assets.Code.Model.Proto.Content.DictStringItemProto), source);
                        ProtoReader.EndSubItem(__pb__tok, source);
                        list.Add(element);
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 5:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardedAdProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardedAdProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // fieldNumber is reused to hold the raw enum number. The outer loop reassigns
                    // it from ReadFieldHeader before reading it again, so the field loop is
                    // unaffected.
                    fieldNumber = source.ReadInt32();
                    {
                        // Mirrors the standalone enum Read. A wire number equal to (int)SHOP_PACK
                        // sets prop to SHOP_PACK, while a number matching no member is passed to
                        // ThrowEnumException.
                        Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto prop = default(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto);
                        switch(fieldNumber)
                        {
                            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN:
                                prop = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN;
                                break;
                            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER:
                                prop = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER;
                                break;
                            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK:
                                prop = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK;
                                break;
                            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD:
                                prop = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD;
                                break;
                            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL:
                                prop = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL;
                                break;
                            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP:
                                prop = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP;
                                break;
                            default:
                                source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto), fieldNumber);
                                break;
                        }
                        instance.type = prop;
                    }
                    instance.typeSpecified = true;
                    continue;
                default:
                    if((object) instance == null)
                    {
                        {
                            Assets.Code.Model.Proto.Content.RewardedAdProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardedAdProto();
                            ProtoReader.NoteObject(__pbn__instance, source);
                            instance = __pbn__instance;
                        }
                    }
                    // Unknown fields are retained as extension data.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message returns a new RewardedAdProto rather than null.
        if((object) instance == null)
        {
            {
                Assets.Code.Model.Proto.Content.RewardedAdProto __pbn__instance = new Assets.Code.Model.Proto.Content.RewardedAdProto();
                ProtoReader.NoteObject(__pbn__instance, source);
                instance = __pbn__instance;
            }
        }
        return instance;
    }
    /// <summary>
    /// Standalone writer for RewardedAdTypeEnumProto: field 1 as a varint with tag byte 8, then the
    /// member's number. It accepts the same six members as the inline copy in the RewardedAdProto
    /// writer, so both must change together when members are added.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(value)
        {
            case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN, dest);
                break;
            case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER, dest);
                break;
            case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK, dest);
                break;
            case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD, dest);
                break;
            case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL, dest);
                break;
            case Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP:
                ProtoWriter.WriteInt32((int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }
    /// <summary>
    /// Reads a standalone RewardedAdTypeEnumProto with the same mapping as field 5 of
    /// RewardedAdProto, ignoring the value argument; the two switches must be kept in step.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto Read(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto value, ProtoReader source)
    {
        Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto result = default(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto);
        int num = source.ReadInt32();
        switch(num)
        {
            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN:
                result = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN;
                break;
            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER:
                result = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLAYER;
                break;
            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK:
                result = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK;
                break;
            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD:
                result = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD;
                break;
            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL:
                result = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL;
                break;
            case (int) Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP:
                result = Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP;
                break;
            default:
                // An unrecognised number is reported through ThrowEnumException instead of being
                // mapped to a member.
                source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto), num);
                break;
        }
        return result;
    }
}
