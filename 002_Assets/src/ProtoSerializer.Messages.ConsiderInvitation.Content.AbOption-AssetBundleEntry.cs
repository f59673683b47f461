/*
 * Reads and writes several protobuf message types, and reads one enum, as static overloads on the
 * partial ProtoSerializer type model; the parameter type picks the overload. Each Write checks the
 * exact runtime type, then emits every present field as a field header plus value. Child messages
 * are wrapped in StartSubItem/EndSubItem so they are length-prefixed, and the method ends by
 * re-emitting stored extension data. Each Read loops over field headers, creates the instance
 * lazily on the first field, and sends unknown field numbers to extension data. Nested and
 * repeated messages call the child type's own overload, so list elements go through the same code
 * as top-level objects.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code

using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps a wire integer onto the reply status enum. The incoming value parameter is not
    /// consulted; the result comes only from the varint read from source.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status Read(global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status value, ProtoReader source)
    {
        // Enum values travel as plain varints, so the number is read as int32 before it is matched
        // against the known members.
        var __raw = source.ReadInt32();
        // Each case casts a member to int and returns that member when the raw number matches.
        // Only these five statuses are accepted, so a number added on the other side of the wire
        // with no matching case here falls to the default branch.
        switch (__raw)
        {
            case (int)global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.AlreadyInClan: return global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.AlreadyInClan;
            case (int)global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.WrongChecksum: return global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.WrongChecksum;
            case (int)global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.NoSpaceLeft: return global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.NoSpaceLeft;
            case (int)global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.StillInCooldown: return global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.StillInCooldown;
            case (int)global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.Done: return global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status.Done;
            // An unmatched number raises the reader's enum exception, so decoding stops there. The
            // trailing return default only satisfies the compiler's need for a value on that path.
            default: source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.ConsiderInvitationReply.Status), __raw); return default;
        }
    }
    /// <summary>
    /// Writes the invitation request with no presence flags, so all three fields are emitted on
    /// every call, even when they hold zero or false.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ConsiderInvitationRequest instance, ProtoWriter dest)
    {
        // Requires the exact type and throws for a subclass, because this writer only knows the
        // three fields below and would silently drop any fields a derived type adds.
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.ConsiderInvitationRequest))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ConsiderInvitationRequest), instance.GetType());
        }
        int value;
        value = instance.invitingPlayerId;
        // Field 1 is a varint. Since there is no presence check, an invitingPlayerId of 0 still
        // costs two bytes on the wire: one for the header and one for the value.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Under standard protobuf varint rules a negative int32 is sign-extended to 64 bits, so a
        // value such as -1 takes ten bytes rather than one.
        ProtoWriter.WriteInt32(value, dest);
        long value3;
        value3 = instance.clanId;
        // clanId is written as a 64-bit varint under field 2, so values above the int32 range
        // round-trip unchanged, provided Read uses ReadInt64 for the same field.
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt64(value3, dest);
        bool value5;
        value5 = instance.accepted;
        // A bool goes out as a varint of 0 or 1, so accepted = false is still sent explicitly as a
        // field 3 header followed by a zero byte.
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteBoolean(value5, dest);
        // Re-emits any unrecognised fields that Read captured through its default branch, so a
        // request that is decoded and re-encoded keeps fields this code does not model.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Builds or fills a request from the reader. The field loop allows fields in any order, and a
    /// repeated scalar field overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ConsiderInvitationRequest Read(global::Assets.Code.Model.Proto.ConsiderInvitationRequest instance, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields a positive field number for each field and a non-positive value
        // once the current message or stream has no more fields, which ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it with the reader right away, before any field is
                        // stored on it.
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.ConsiderInvitationRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int value2;
                        // Each case reads the value with the reader call that matches the wire
                        // type Write used for that field number; a different read call here would
                        // misread the bytes.
                        value2 = source.ReadInt32();
                        instance.invitingPlayerId = value2;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.ConsiderInvitationRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        long value4;
                        value4 = source.ReadInt64();
                        instance.clanId = value4;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.ConsiderInvitationRequest();
                            ProtoReader.NoteObject(instance, source);
                        }
                        bool value6;
                        value6 = source.ReadBoolean();
                        instance.accepted = value6;
                        break;
                    }
                // A field number outside 1 to 3 is not skipped outright. It is kept as extension
                // data on the instance so that Write can emit it again later.
                default:
                    if (instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.ConsiderInvitationRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message reads no headers, so this fallback still returns a fresh object with
        // default field values instead of null.
        if (instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.ConsiderInvitationRequest();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an option carrying two optional strings. Each string is emitted only when its
    /// Specified flag is true and the string itself is non-null.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.AbOptionProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AbOptionProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AbOptionProto), instance.GetType());
        }
        // Both conditions must hold. A field that is marked specified but null is skipped, so
        // after a round trip through Read its flag comes back false.
        if (instance.idSpecified)
        {
            string value;
            value = instance.id;
            if (value != (string)null)
            {
                // WireType.String means length-delimited: the header is followed by a byte length
                // and then the UTF-8 bytes of the text.
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        if (instance.valueSpecified)
        {
            string value2;
            value2 = instance.value;
            if (value2 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value2, dest);
            }
        }
        // Unknown fields collected while reading are appended after the known ones, so they follow
        // fields 1 and 2 in the output.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the option's strings, setting each presence flag whenever its field appears on the
    /// wire.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.AbOptionProto Read(global::Assets.Code.Model.Proto.Content.AbOptionProto instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AbOptionProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value2;
                        value2 = source.ReadString();
                        // The null guard keeps any existing id when the reader gives back null.
                        // The Specified flag on the next line is set whichever way this goes, so
                        // presence follows the wire rather than the stored value.
                        if(value2!=null) instance.id = value2;
                        instance.idSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AbOptionProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value4;
                        value4 = source.ReadString();
                        // Same pattern as field 1: value is replaced only with a non-null string,
                        // and valueSpecified becomes true once field 2 has been seen.
                        if(value4!=null) instance.value = value4;
                        instance.valueSpecified = true;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.AbOptionProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown tags are stored on the instance rather than discarded, which keeps
                    // the Write side able to echo them.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.AbOptionProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes one achievement level: an int order and two string ids, each gated by its own
    /// presence flag.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.AchievementLevelProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AchievementLevelProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AchievementLevelProto), instance.GetType());
        }
        // The int is gated only by orderSpecified and not by its value, so order = 0 with the flag
        // set is written, and order = 5 with the flag cleared is not.
        if (instance.orderSpecified)
        {
            int value;
            value = instance.order;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        if (instance.questIdSpecified)
        {
            string value3;
            // The string fields need both the flag and a non-null value, unlike the int above,
            // which has only the flag check.
            value3 = instance.questId;
            if (value3 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value3, dest);
            }
        }
        if (instance.rewardIdSpecified)
        {
            string value4;
            value4 = instance.rewardId;
            if (value4 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value4, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an achievement level, treating fields 1 to 3 as order, questId and rewardId. Any other
    /// number becomes extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.AchievementLevelProto Read(global::Assets.Code.Model.Proto.Content.AchievementLevelProto instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AchievementLevelProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int value2;
                        value2 = source.ReadInt32();
                        // Storing the int and then setting orderSpecified means an order of 0 read
                        // from the wire stays distinguishable from an order that was never sent.
                        instance.order = value2;
                        instance.orderSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AchievementLevelProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value4;
                        value4 = source.ReadString();
                        if(value4!=null) instance.questId = value4;
                        instance.questIdSpecified = true;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AchievementLevelProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value6;
                        value6 = source.ReadString();
                        if(value6!=null) instance.rewardId = value6;
                        instance.rewardIdSpecified = true;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.AchievementLevelProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.AchievementLevelProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an achievement: a repeated list of level sub-messages under field 1, followed by two
    /// optional strings.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.AchievementProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AchievementProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AchievementProto), instance.GetType());
        }
        // A null list writes nothing, and so does an empty list, because the loop body never runs;
        // the two cases look the same once encoded.
        if (instance.achievementLevels != (List<global::Assets.Code.Model.Proto.Content.AchievementLevelProto>)null)
        {
            {
                List<global::Assets.Code.Model.Proto.Content.AchievementLevelProto> list;
                list = instance.achievementLevels;
                foreach (global::Assets.Code.Model.Proto.Content.AchievementLevelProto value2 in list)
                {
                    // Each element gets its own field 1 header, so three levels produce three
                    // separate length-delimited entries rather than one packed block.
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    SubItemToken value3;
                    // StartSubItem and EndSubItem bracket the nested Write so that the element's
                    // encoded length can be placed before its bytes.
                    value3 = ProtoWriter.StartSubItem(value2, dest);
                    // Calls the level overload, which repeats the exact-type check and the
                    // presence gating for every element.
                    Write(value2, dest);
                    ProtoWriter.EndSubItem(value3, dest);
                }
            }
        }
        if (instance.idSpecified)
        {
            string value13;
            value13 = instance.id;
            if (value13 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value13, dest);
            }
        }
        if (instance.titleTranslationIdSpecified)
        {
            string value14;
            value14 = instance.titleTranslationId;
            if (value14 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value14, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an achievement. Consecutive level entries are consumed in one inner loop, and the two
    /// strings are read like the option's fields above.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.AchievementProto Read(global::Assets.Code.Model.Proto.Content.AchievementProto instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AchievementProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        List<global::Assets.Code.Model.Proto.Content.AchievementLevelProto> list2;
                        // Starts from the instance's existing list if there is one, so entries
                        // read here are added to what is already in it; otherwise a new list is
                        // made.
                        list2 = instance.achievementLevels;
                        if (list2 == null) list2 = new List<global::Assets.Code.Model.Proto.Content.AchievementLevelProto>();
                        int pos2;
                        // Captures the field number that was just read, so the inner loop can keep
                        // going for as long as the next header carries the same number.
                        pos2 = source.FieldNumber;
                        // A do-while fits here because the first header was already consumed by
                        // the outer loop, so at least one element is always read.
                        do
                        {
                            List<global::Assets.Code.Model.Proto.Content.AchievementLevelProto> list = list2;
                            SubItemToken token;
                            // Opens the length-prefixed sub-message so that the nested Read stops
                            // at the element's end instead of reading on into the parent's fields.
                            token = ProtoReader.StartSubItem(source);
                            // Passing default makes the level reader create a new object for each
                            // element rather than filling a shared one.
                            global::Assets.Code.Model.Proto.Content.AchievementLevelProto value = Read(default(global::Assets.Code.Model.Proto.Content.AchievementLevelProto), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(value);
                        } while(source.TryReadFieldHeader(pos2));
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AchievementProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value8;
                        value8 = source.ReadString();
                        // Same null guard and flag update as the other string fields, applied here
                        // to the achievement id.
                        if(value8!=null) instance.id = value8;
                        instance.idSpecified = true;
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AchievementProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value10;
                        value10 = source.ReadString();
                        if(value10!=null) instance.titleTranslationId = value10;
                        instance.titleTranslationIdSpecified = true;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.AchievementProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.AchievementProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an additional reward: an int amount under field 1 and a string id under field 2, each
    /// written only when its flag is set.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.AdditionalRewardProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AdditionalRewardProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AdditionalRewardProto), instance.GetType());
        }
        // amountSpecified alone decides whether the amount is written, so a zero or negative
        // amount is still emitted when the flag is true.
        if (instance.amountSpecified)
        {
            int value;
            value = instance.amount;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        if (instance.idSpecified)
        {
            string value3;
            value3 = instance.id;
            if (value3 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value3, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads an additional reward, setting amountSpecified and idSpecified as each field is met.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.AdditionalRewardProto Read(global::Assets.Code.Model.Proto.Content.AdditionalRewardProto instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AdditionalRewardProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int value2;
                        value2 = source.ReadInt32();
                        // The amount is stored and its flag raised together; a repeated field 1
                        // simply replaces the earlier amount.
                        instance.amount = value2;
                        instance.amountSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AdditionalRewardProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value4;
                        value4 = source.ReadString();
                        if(value4!=null) instance.id = value4;
                        instance.idSpecified = true;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.AdditionalRewardProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.AdditionalRewardProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an additional shuffle entry as two optional strings under fields 1 and 2, with the
    /// usual flag and null checks.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto), instance.GetType());
        }
        if (instance.gearUpgradeIdSpecified)
        {
            string value;
            value = instance.gearUpgradeId;
            if (value != (string)null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        if (instance.shuffleIdSpecified)
        {
            string value3;
            value3 = instance.shuffleId;
            if (value3 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value3, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the two shuffle strings. A missing field leaves its flag false and its value at the
    /// instance default.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto Read(global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value2;
                        value2 = source.ReadString();
                        if(value2!=null) instance.gearUpgradeId = value2;
                        instance.gearUpgradeIdSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string value4;
                        value4 = source.ReadString();
                        if(value4!=null) instance.shuffleId = value4;
                        instance.shuffleIdSpecified = true;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.AdditionalShuffleProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an amount and probability pair; the probability uses a fixed-width float encoding,
    /// not a varint.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto), instance.GetType());
        }
        if (instance.amountSpecified)
        {
            int value;
            value = instance.amount;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        // The float is written whenever probabilitySpecified is true, so 0.0 with the flag set is
        // still sent.
        if (instance.probabilitySpecified)
        {
            float value3;
            value3 = instance.probability;
            // Fixed32 always takes four bytes for the value, whatever the number, so this field is
            // five bytes in all including its header.
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, dest);
            ProtoWriter.WriteSingle(value3, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the pair. Case 2 must use ReadSingle so that it matches the Fixed32 encoding Write
    /// used for field 2.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto Read(global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        int value2;
                        value2 = source.ReadInt32();
                        instance.amount = value2;
                        instance.amountSpecified = true;
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        float value4;
                        value4 = source.ReadSingle();
                        // The float is stored as read, with no range check, so values outside 0 to
                        // 1 pass through unchanged.
                        instance.probability = value4;
                        instance.probabilitySpecified = true;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes a range entry: a repeated list of pairs under field 1, then an optional player-level
    /// range sub-message under field 2.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto), instance.GetType());
        }
        // As with the achievement levels, a null list and an empty list both write nothing.
        if (instance.amountProbabilities != (List<global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto>)null)
        {
            {
                List<global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto> list;
                list = instance.amountProbabilities;
                foreach (global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto value2 in list)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    SubItemToken value3;
                    value3 = ProtoWriter.StartSubItem(value2, dest);
                    Write(value2, dest);
                    ProtoWriter.EndSubItem(value3, dest);
                }
            }
        }
        // range has no Specified flag; its presence is decided by null alone, and a non-null range
        // is written as a single length-prefixed sub-message.
        if (instance.range != (global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto)null)
        {
            {
                global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value5;
                value5 = instance.range;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                SubItemToken value6;
                value6 = ProtoWriter.StartSubItem(value5, dest);
                Write(value5, dest);
                ProtoWriter.EndSubItem(value6, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a range entry. List elements use the same-number inner loop, and field 2 is read as a
    /// single nested message.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto Read(global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        List<global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto> list2;
                        // Reuses an existing list when there is one, so entries that arrive in
                        // separate runs of field 1 all go to the same list.
                        list2 = instance.amountProbabilities;
                        if (list2 == null) list2 = new List<global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto>();
                        int pos2;
                        pos2 = source.FieldNumber;
                        do
                        {
                            List<global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto> list = list2;
                            SubItemToken token;
                            token = ProtoReader.StartSubItem(source);
                            // Each pair is read into a new object because default is passed, then
                            // added once its sub-item has been closed.
                            global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto value = Read(default(global::Assets.Code.Model.Proto.Content.AmountProbabilityPairProto), source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(value);
                        } while(source.TryReadFieldHeader(pos2));
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto();
                            ProtoReader.NoteObject(instance, source);
                        }
                        SubItemToken token3;
                        // The sub-item token limits the nested read to the bytes of the range
                        // message, so the parent's remaining fields are not consumed.
                        token3 = ProtoReader.StartSubItem(source);
                        // Unlike the list elements, the current range is passed in, so the reader
                        // for that type is handed the existing object rather than null.
                        global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value3 = Read(instance.range, source);
                        ProtoReader.EndSubItem(token3, source);
                        global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto value2 = value3;
                        // The range is replaced only when a non-null result comes back, so an
                        // existing value is not cleared on that path.
                        if(value2!=null) instance.range = value2;
                        break;
                    }
                default:
                    if (instance == null)
                    {
                        instance = new global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            instance = new global::Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeProto();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Writes an asset bundle entry: five optional strings under fields 1 to 5, in ascending order,
    /// followed by a repeated variants list under field 6.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto), instance.GetType());
        }
        // Every string here follows the same rule: it is written only if its flag is set and the
        // value is non-null, so an entry with every flag cleared encodes to nothing but any
        // extension data.
        if (instance.assetNameSpecified)
        {
            string value;
            value = instance.assetName;
            if (value != (string)null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value, dest);
            }
        }
        if (instance.bundleNameSpecified)
        {
            string value2;
            value2 = instance.bundleName;
            if (value2 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value2, dest);
            }
        }
        if (instance.idSpecified)
        {
            string value3;
            value3 = instance.id;
            if (value3 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value3, dest);
            }
        }
        if (instance.referenceSpecified)
        {
            string value4;
            value4 = instance.reference;
            if (value4 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value4, dest);
            }
        }
        if (instance.resourceSpecified)
        {
            string value9;
            value9 = instance.resource;
            if (value9 != (string)null)
            {
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                ProtoWriter.WriteString(value9, dest);
            }
        }
        // A null or empty variants list adds no bytes. Otherwise each variant gets its own field 6
        // header and a length prefix.
        if (instance.variants != (List<global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto>)null)
        {
            {
                List<global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto> list3;
                list3 = instance.variants;
                foreach (global::Assets.Code.Model.Proto.Content.AssetBundleEntryVariantProto value10 in list3)
                {
                    ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                    SubItemToken value11;
                    value11 = ProtoWriter.StartSubItem(value10, dest);
                    // Dispatches to the variant overload, chosen by the static type of value10.
                    Write(value10, dest);
                    ProtoWriter.EndSubItem(value11, dest);
                }
            }
        }
        // Stored unknown fields go out last, after field 6, so they are not interleaved with the
        // known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}

#endregion
