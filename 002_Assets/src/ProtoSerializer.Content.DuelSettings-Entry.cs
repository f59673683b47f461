/*
 * Serializes and deserializes three protobuf messages, DuelSettingsProto, EffectAmountProto and
 * EntryProto, through paired static Write and Read overloads on a partial protobuf-net TypeModel.
 * Write emits a scalar field only when its Specified flag is set and a message or list field only
 * when it is non-null, in ascending field-number order, and then emits any stored extension data.
 * Read loops over field headers until the reader reports 0. On the first field it creates and
 * registers the target if none was passed, stores each value together with its Specified flag, and
 * sends unrecognised numbers into extension data. Nested messages go through other overloads
 * between balanced StartSubItem and EndSubItem calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Encodes one DuelSettingsProto into the writer, which must already be positioned inside the
    /// enclosing message or sub-item. The instance must be non-null, because the first statement
    /// calls GetType on it and would throw NullReferenceException. The statement order fixes the
    /// byte order on the wire. Read does not depend on that order, since it dispatches on each
    /// field number as it arrives.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.DuelSettingsProto a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact DuelSettingsProto type is accepted. The Type objects are compared by
        // reference, so any derived class, even one that adds nothing, makes protobuf-net's
        // ThrowUnexpectedSubtype throw with both types. This method cannot see members a subclass
        // would add, so they would otherwise be dropped without warning.
        if ((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.DuelSettingsProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.DuelSettingsProto), ((object)a).GetType()); }
        // Scalar fields come with paired Specified flags. A false flag drops the field entirely,
        // while a true flag writes it even when the value is the default. For example, Specified
        // true with allowPrefferedFishery false writes 0x08 0x00, and Read sets the flag back to
        // true, so "set to false" and "not set" stay distinguishable on the other side.
        if (a.allowPrefferedFisherySpecified)
        {
            bool num = a.allowPrefferedFishery;
            // The tag packs number and wire type as (field << 3) | wireType. Field 1 with Variant
            // (0) gives 0x08, a single byte because the result is below 128, and true then follows
            // as 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(num, b);
        }
        if (a.boosterInstantOpenPriceDropTimeSpecified)
        {
            int num2 = a.boosterInstantOpenPriceDropTime;
            // Field 2's tag is (2 << 3) | 0 = 0x10. The int follows as a varint, seven bits per
            // byte with the low group first: 300 becomes 0xAC 0x02, so the whole field is 0x10
            // 0xAC 0x02. Under protobuf int32 rules a negative value is sign-extended to 64 bits
            // and costs ten bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        }
        if (a.dailyRewardedWinDuelNumberSpecified)
        {
            int num3 = a.dailyRewardedWinDuelNumber;
            // Field 3's tag is 0x18, so dailyRewardedWinDuelNumber 3 writes 0x18 0x03. A Specified
            // value of 0 still writes 0x18 0x00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num3, b);
        }
        if (a.duelChatEnabledSpecified)
        {
            bool num4 = a.duelChatEnabled;
            // Field 4's tag is 0x20. As with field 1, the bool goes out as a one-byte varint, 0x01
            // or 0x00.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(num4, b);
        }
        if (a.duelChatMinimalTimeBetweenMessagesSpecified)
        {
            float num5 = a.duelChatMinimalTimeBetweenMessages;
            // Float fields use Fixed32, wire type 5, so field 5's tag is (5 << 3) | 5 = 0x2D. The
            // value then takes four little-endian IEEE 754 bytes whatever its size: 1.5f is
            // 0x3FC00000 and is written 0x00 0x00 0xC0 0x3F.
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(num5, b);
        }
        if (a.duelChatShowTimeSpecified)
        {
            float num6 = a.duelChatShowTime;
            // Field 6's tag is (6 << 3) | 5 = 0x35. For example, 2.0f (0x40000000) writes 0x35
            // 0x00 0x00 0x00 0x40.
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(num6, b);
        }
        if (a.duelConfirmTimeoutMscSpecified)
        {
            int num7 = a.duelConfirmTimeoutMsc;
            // Field 7's tag is 0x38. A value of 1000 needs two varint bytes: 1000 & 127 = 104
            // gives 0xE8 with the continuation bit, and 1000 >> 7 = 7 gives 0x07, so the field is
            // 0x38 0xE8 0x07.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num7, b);
        }
        if (a.duelRankingTopSizeSpecified)
        {
            int num8 = a.duelRankingTopSize;
            // Fields 8, 9, 10 and 11 use tags 0x40, 0x48, 0x50 and 0x58. Any of these ints below
            // 128 costs one payload byte after its tag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num8, b);
        }
        if (a.eloDivisiorSpecified)
        {
            int num9 = a.eloDivisior;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num9, b);
        }
        if (a.endLeagueLockTimeSpecified)
        {
            int num10 = a.endLeagueLockTime;
            // endLeagueLockTime is held in a 32-bit int, so it cannot exceed 2147483647. The
            // varint grows from one to five bytes with the value, for example 86400 writes 0x80
            // 0xA3 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num10, b);
        }
        if (a.fishChooseTimeoutSpecified)
        {
            int num11 = a.fishChooseTimeout;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num11, b);
        }
        // Number 12 is skipped, and initialPoints goes out as field 13 with tag (13 << 3) = 0x68.
        // Read has no branch for 12 either. A field 12 from another sender therefore lands in
        // extension data and is written again by AppendExtensionData at the end of this method.
        if (a.initialPointsSpecified)
        {
            int num12 = a.initialPoints;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num12, b);
        }
        if (a.legendFirstResetTimestampSpecified)
        {
            int num13 = a.legendFirstResetTimestamp;
            // Field 14's tag is 0x70, and field 15 below uses 0x78, the last tag in this message
            // that fits in one byte.
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num13, b);
        }
        if (a.legendResetTimeoutSpecified)
        {
            int num14 = a.legendResetTimeout;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num14, b);
        }
        if (a.maxLevelToShowDuelButtonHintSpecified)
        {
            int num15 = a.maxLevelToShowDuelButtonHint;
            // From field 16 on, (field << 3) no longer fits in seven bits, so each tag takes two
            // varint bytes: 16 << 3 = 128 encodes as 0x80 0x01. Every field from here through 31
            // costs one more byte of overhead than the fields above.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num15, b);
        }
        if (a.maxLevelToShowLureHandSpecified)
        {
            int num16 = a.maxLevelToShowLureHand;
            // Field 17's tag is 136, encoded 0x88 0x01, and field 18 below uses 144, encoded 0x90
            // 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num16, b);
        }
        if (a.numberOfWaitingBoostersSpecified)
        {
            int num17 = a.numberOfWaitingBoosters;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num17, b);
        }
        if (a.opponentFishShowTimeSpecified)
        {
            float num18 = a.opponentFishShowTime;
            // Field 19 is a Fixed32 float with tag (19 << 3) | 5 = 157, encoded 0x9D 0x01,
            // followed by four value bytes. Six bytes are written whatever the float's magnitude.
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(num18, b);
        }
        if (a.opponentFishingFailShowTimeSpecified)
        {
            float num19 = a.opponentFishingFailShowTime;
            // Field 20's tag is (20 << 3) | 5 = 165, encoded 0xA5 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(num19, b);
        }
        if (a.opponentLockTimeoutSpecified)
        {
            int num20 = a.opponentLockTimeout;
            // Field 21's tag is 168, encoded 0xA8 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num20, b);
        }
        // Message-typed members have no Specified flag, so null stands for absent. A non-null
        // MinMaxProto with nothing set is still written as a header and a zero length, and the
        // receiver sees field 22 as present.
        if (a.pointsGainRange != null)
        {
            Assets.Code.Model.Proto.Content.MinMaxProto pointsGainRange = a.pointsGainRange;
            // Embedded messages use the length-delimited wire type (String, 2), giving tag (22 <<
            // 3) | 2 = 178, encoded 0xB2 0x01. The header must come before StartSubItem, which
            // starts the length-prefixed region that EndSubItem closes once the nested bytes are
            // known.
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(pointsGainRange, b);
            // Overload resolution on the static type sends this call to the MinMaxProto Write of
            // this class. It must run between the token pair so that its bytes fall inside the
            // sub-item length.
            Write(pointsGainRange, b);
            // Each StartSubItem token must be closed with EndSubItem on the same writer, in
            // nesting order. Otherwise the length of the embedded message is never finalised
            // before the next field is written.
            ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
        if (a.pointsLossRange != null)
        {
            Assets.Code.Model.Proto.Content.MinMaxProto pointsLossRange = a.pointsLossRange;
            // Same pattern as field 22, with tag (23 << 3) | 2 = 186, encoded 0xBA 0x01, and its
            // own token.
            ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(pointsLossRange, b);
            Write(pointsLossRange, b);
            ProtoBuf.ProtoWriter.EndSubItem(token2, b);
        }
        if (a.secondsToDisplayButtonQuitDuelSpecified)
        {
            int num21 = a.secondsToDisplayButtonQuitDuel;
            // Fields 24, 25 and 27 are varint ints with tags 0xC0 0x01, 0xC8 0x01 and 0xD8 0x01
            // respectively.
            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num21, b);
        }
        if (a.serverAutoChooseFishTimeSpecified)
        {
            int num22 = a.serverAutoChooseFishTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num22, b);
        }
        if (a.showOpponentFishSpecified)
        {
            bool num23 = a.showOpponentFish;
            // Field 26 is a bool with tag 208, encoded 0xD0 0x01. True writes 0xD0 0x01 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteBoolean(num23, b);
        }
        if (a.timeToShowDuelButtonHintSpecified)
        {
            int num24 = a.timeToShowDuelButtonHint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num24, b);
        }
        if (a.timeToShowLureHandSpecified)
        {
            float num25 = a.timeToShowLureHand;
            // Field 28 is a float with tag (28 << 3) | 5 = 229, encoded 0xE5 0x01. For example,
            // 0.5f (0x3F000000) writes 0xE5 0x01 0x00 0x00 0x00 0x3F.
            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(num25, b);
        }
        // The tips list is repeated field 29, written unpacked: each string gets its own tag, 234
        // encoded 0xEA 0x01, then a varint length and its UTF-8 bytes, in list order. Two tips "a"
        // and "bc" give 0xEA 0x01 0x01 'a' followed by 0xEA 0x01 0x02 'b' 'c'. A null list and an
        // empty list both write nothing.
        if (a.waitingForOpponentTips != null)
        {
            foreach (string current in a.waitingForOpponentTips)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(current, b);
            }
        }
        if (a.winNumberToELOSpecified)
        {
            int num26 = a.winNumberToELO;
            // Field 30's tag is 240, encoded 0xF0 0x01. A winNumberToELO of 5 writes 0xF0 0x01
            // 0x05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num26, b);
        }
        if (a.loseStreakMatching != null)
        {
            Assets.Code.Model.Proto.Content.LoseStreakMatchingProto loseStreakMatching = a.loseStreakMatching;
            // Field 31 is an embedded LoseStreakMatchingProto with tag (31 << 3) | 2 = 250,
            // encoded 0xFA 0x01. The nested Write call resolves to that type's overload, and
            // token3 brackets it exactly as the MinMaxProto fields above are bracketed.
            ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, b);
            global::ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(loseStreakMatching, b);
            Write(loseStreakMatching, b);
            ProtoBuf.ProtoWriter.EndSubItem(token3, b);
        }
        // Fields that Read routed to extension data are copied out here after all known ones. A
        // record read and written again therefore keeps numbers this code does not model, such as
        // 12 or anything above 31. They are not merged back into number order, so they always
        // follow field 31 on the wire.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads one DuelSettingsProto from the current message or sub-item. a is the instance to merge
    /// into and may be null. Fields present in the stream overwrite its values, and fields absent
    /// keep theirs. The return value is a itself when it was non-null, otherwise a newly created
    /// instance, so callers must use the result, since a is passed by value.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.DuelSettingsProto Read(Assets.Code.Model.Proto.Content.DuelSettingsProto a, ProtoBuf.ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
        // is exhausted, and 0 ends the loop. Fields may arrive in any order and any number may
        // repeat. Each pass handles one field record, except the field-29 branch, which can
        // consume a run of them.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            // The nested if/else chain below dispatches on the number and behaves like a switch.
            // Each branch repeats the same a == null guard before its store.
            if (num == 1)
            {
                // The target is created on the first field seen rather than up front, so a
                // caller-supplied instance is reused. NoteObject registers the new object with the
                // reader right after construction and before any assignment, as each creation
                // point in this method does.
                if (a == null)
                {
                    Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                    ProtoBuf.ProtoReader.NoteObject(duelSettingsProto, b);
                    a = duelSettingsProto;
                }
                // If field 1 appears more than once, the last value wins. A stream carrying 1 and
                // then 0 ends with allowPrefferedFishery false and allowPrefferedFisherySpecified
                // true.
                bool flag = b.ReadBoolean();
                a.allowPrefferedFishery = flag;
                // The flag is set together with the value so that Write emits the field again. A
                // value read as false or 0 is still marked as present.
                a.allowPrefferedFisherySpecified = true;
            }
            else
            {
                if (num == 2)
                {
                    if (a == null)
                    {
                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto2 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto2, b);
                        a = duelSettingsProto2;
                    }
                    // Mirroring the Write example, the bytes 0xAC 0x02 after tag 0x10 decode to
                    // 0x2C + 2 × 128 = 300.
                    int num2 = b.ReadInt32();
                    a.boosterInstantOpenPriceDropTime = num2;
                    a.boosterInstantOpenPriceDropTimeSpecified = true;
                }
                else
                {
                    if (num == 3)
                    {
                        if (a == null)
                        {
                            Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto3 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                            ProtoBuf.ProtoReader.NoteObject(duelSettingsProto3, b);
                            a = duelSettingsProto3;
                        }
                        int num3 = b.ReadInt32();
                        a.dailyRewardedWinDuelNumber = num3;
                        a.dailyRewardedWinDuelNumberSpecified = true;
                    }
                    else
                    {
                        if (num == 4)
                        {
                            if (a == null)
                            {
                                Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto4 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                ProtoBuf.ProtoReader.NoteObject(duelSettingsProto4, b);
                                a = duelSettingsProto4;
                            }
                            bool flag2 = b.ReadBoolean();
                            a.duelChatEnabled = flag2;
                            a.duelChatEnabledSpecified = true;
                        }
                        else
                        {
                            if (num == 5)
                            {
                                if (a == null)
                                {
                                    Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto5 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                    ProtoBuf.ProtoReader.NoteObject(duelSettingsProto5, b);
                                    a = duelSettingsProto5;
                                }
                                // ReadSingle consumes the four Fixed32 bytes. The sequence 0x00
                                // 0x00 0xC0 0x3F decodes back to 1.5f.
                                float num4 = b.ReadSingle();
                                a.duelChatMinimalTimeBetweenMessages = num4;
                                a.duelChatMinimalTimeBetweenMessagesSpecified = true;
                            }
                            else
                            {
                                if (num == 6)
                                {
                                    if (a == null)
                                    {
                                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto6 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto6, b);
                                        a = duelSettingsProto6;
                                    }
                                    float num5 = b.ReadSingle();
                                    a.duelChatShowTime = num5;
                                    a.duelChatShowTimeSpecified = true;
                                }
                                else
                                {
                                    if (num == 7)
                                    {
                                        if (a == null)
                                        {
                                            Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto7 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                            ProtoBuf.ProtoReader.NoteObject(duelSettingsProto7, b);
                                            a = duelSettingsProto7;
                                        }
                                        // The bytes 0xE8 0x07 after tag 0x38 decode to 0x68 + 7 ×
                                        // 128 = 1000, matching the field-7 example in Write.
                                        int num6 = b.ReadInt32();
                                        a.duelConfirmTimeoutMsc = num6;
                                        a.duelConfirmTimeoutMscSpecified = true;
                                    }
                                    else
                                    {
                                        if (num == 8)
                                        {
                                            if (a == null)
                                            {
                                                Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto8 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                ProtoBuf.ProtoReader.NoteObject(duelSettingsProto8, b);
                                                a = duelSettingsProto8;
                                            }
                                            int num7 = b.ReadInt32();
                                            a.duelRankingTopSize = num7;
                                            a.duelRankingTopSizeSpecified = true;
                                        }
                                        else
                                        {
                                            if (num == 9)
                                            {
                                                if (a == null)
                                                {
                                                    Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto9 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                    ProtoBuf.ProtoReader.NoteObject(duelSettingsProto9, b);
                                                    a = duelSettingsProto9;
                                                }
                                                int num8 = b.ReadInt32();
                                                a.eloDivisior = num8;
                                                a.eloDivisiorSpecified = true;
                                            }
                                            else
                                            {
                                                if (num == 10)
                                                {
                                                    if (a == null)
                                                    {
                                                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto10 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto10, b);
                                                        a = duelSettingsProto10;
                                                    }
                                                    int num9 = b.ReadInt32();
                                                    a.endLeagueLockTime = num9;
                                                    a.endLeagueLockTimeSpecified = true;
                                                }
                                                else
                                                {
                                                    if (num == 11)
                                                    {
                                                        if (a == null)
                                                        {
                                                            Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto11 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                            ProtoBuf.ProtoReader.NoteObject(duelSettingsProto11, b);
                                                            a = duelSettingsProto11;
                                                        }
                                                        int num10 = b.ReadInt32();
                                                        a.fishChooseTimeout = num10;
                                                        a.fishChooseTimeoutSpecified = true;
                                                    }
                                                    else
                                                    {
                                                        // The chain jumps from 11 to 13 with no branch for
                                                        // 12. A field 12 therefore falls through to the
                                                        // final else and is kept as extension data.
                                                        if (num == 13)
                                                        {
                                                            if (a == null)
                                                            {
                                                                Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto12 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                ProtoBuf.ProtoReader.NoteObject(duelSettingsProto12, b);
                                                                a = duelSettingsProto12;
                                                            }
                                                            int num11 = b.ReadInt32();
                                                            a.initialPoints = num11;
                                                            a.initialPointsSpecified = true;
                                                        }
                                                        else
                                                        {
                                                            if (num == 14)
                                                            {
                                                                if (a == null)
                                                                {
                                                                    Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto13 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                    ProtoBuf.ProtoReader.NoteObject(duelSettingsProto13, b);
                                                                    a = duelSettingsProto13;
                                                                }
                                                                int num12 = b.ReadInt32();
                                                                a.legendFirstResetTimestamp = num12;
                                                                a.legendFirstResetTimestampSpecified = true;
                                                            }
                                                            else
                                                            {
                                                                if (num == 15)
                                                                {
                                                                    if (a == null)
                                                                    {
                                                                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto14 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto14, b);
                                                                        a = duelSettingsProto14;
                                                                    }
                                                                    int num13 = b.ReadInt32();
                                                                    a.legendResetTimeout = num13;
                                                                    a.legendResetTimeoutSpecified = true;
                                                                }
                                                                else
                                                                {
                                                                    // ReadFieldHeader already decodes two-byte tags such
                                                                    // as 0x80 0x01, so this branch compares against
                                                                    // plain 16 like the one-byte cases above.
                                                                    if (num == 16)
                                                                    {
                                                                        if (a == null)
                                                                        {
                                                                            Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto15 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                            ProtoBuf.ProtoReader.NoteObject(duelSettingsProto15, b);
                                                                            a = duelSettingsProto15;
                                                                        }
                                                                        int num14 = b.ReadInt32();
                                                                        a.maxLevelToShowDuelButtonHint = num14;
                                                                        a.maxLevelToShowDuelButtonHintSpecified = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (num == 17)
                                                                        {
                                                                            if (a == null)
                                                                            {
                                                                                Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto16 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                ProtoBuf.ProtoReader.NoteObject(duelSettingsProto16, b);
                                                                                a = duelSettingsProto16;
                                                                            }
                                                                            int num15 = b.ReadInt32();
                                                                            a.maxLevelToShowLureHand = num15;
                                                                            a.maxLevelToShowLureHandSpecified = true;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (num == 18)
                                                                            {
                                                                                if (a == null)
                                                                                {
                                                                                    Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto17 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                    ProtoBuf.ProtoReader.NoteObject(duelSettingsProto17, b);
                                                                                    a = duelSettingsProto17;
                                                                                }
                                                                                int num16 = b.ReadInt32();
                                                                                a.numberOfWaitingBoosters = num16;
                                                                                a.numberOfWaitingBoostersSpecified = true;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (num == 19)
                                                                                {
                                                                                    if (a == null)
                                                                                    {
                                                                                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto18 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto18, b);
                                                                                        a = duelSettingsProto18;
                                                                                    }
                                                                                    float num17 = b.ReadSingle();
                                                                                    a.opponentFishShowTime = num17;
                                                                                    a.opponentFishShowTimeSpecified = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (num == 20)
                                                                                    {
                                                                                        if (a == null)
                                                                                        {
                                                                                            Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto19 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                            ProtoBuf.ProtoReader.NoteObject(duelSettingsProto19, b);
                                                                                            a = duelSettingsProto19;
                                                                                        }
                                                                                        float num18 = b.ReadSingle();
                                                                                        a.opponentFishingFailShowTime = num18;
                                                                                        a.opponentFishingFailShowTimeSpecified = true;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (num == 21)
                                                                                        {
                                                                                            if (a == null)
                                                                                            {
                                                                                                Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto20 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                ProtoBuf.ProtoReader.NoteObject(duelSettingsProto20, b);
                                                                                                a = duelSettingsProto20;
                                                                                            }
                                                                                            int num19 = b.ReadInt32();
                                                                                            a.opponentLockTimeout = num19;
                                                                                            a.opponentLockTimeoutSpecified = true;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (num == 22)
                                                                                            {
                                                                                                if (a == null)
                                                                                                {
                                                                                                    Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto21 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                    ProtoBuf.ProtoReader.NoteObject(duelSettingsProto21, b);
                                                                                                    a = duelSettingsProto21;
                                                                                                }
                                                                                                // The current pointsGainRange is passed as the
                                                                                                // nested Read's target argument, the same role a
                                                                                                // plays for this method. That Read resolves to the
                                                                                                // MinMaxProto overload of this class.
                                                                                                Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto = a.pointsGainRange;
                                                                                                // StartSubItem reads the length prefix and limits
                                                                                                // the reader to that many bytes. Inside the nested
                                                                                                // Read, ReadFieldHeader then returns 0 at the end of
                                                                                                // the sub-message instead of running on into this
                                                                                                // message's fields. EndSubItem restores the outer
                                                                                                // limit, so the two calls must stay paired around
                                                                                                // the nested Read.
                                                                                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                                                                                                Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto2 = Read(minMaxProto, b);
                                                                                                ProtoBuf.ProtoReader.EndSubItem(token, b);
                                                                                                Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto3 = minMaxProto2;
                                                                                                // The field is assigned only for a non-null result,
                                                                                                // so a nested Read that yields null leaves the
                                                                                                // current pointsGainRange in place.
                                                                                                if (minMaxProto3 != null)
                                                                                                {
                                                                                                    a.pointsGainRange = minMaxProto3;
                                                                                                }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (num == 23)
                                                                                                {
                                                                                                    if (a == null)
                                                                                                    {
                                                                                                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto22 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto22, b);
                                                                                                        a = duelSettingsProto22;
                                                                                                    }
                                                                                                    // The names minMaxProto and minMaxProto3 are
                                                                                                    // declared again here. This block is a sibling of
                                                                                                    // the field-22 block, not nested inside it, so C#
                                                                                                    // scoping allows the reuse.
                                                                                                    Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto = a.pointsLossRange;
                                                                                                    ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
                                                                                                    Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto4 = Read(minMaxProto, b);
                                                                                                    ProtoBuf.ProtoReader.EndSubItem(token2, b);
                                                                                                    Assets.Code.Model.Proto.Content.MinMaxProto minMaxProto3 = minMaxProto4;
                                                                                                    if (minMaxProto3 != null)
                                                                                                    {
                                                                                                        a.pointsLossRange = minMaxProto3;
                                                                                                    }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (num == 24)
                                                                                                    {
                                                                                                        if (a == null)
                                                                                                        {
                                                                                                            Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto23 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                            ProtoBuf.ProtoReader.NoteObject(duelSettingsProto23, b);
                                                                                                            a = duelSettingsProto23;
                                                                                                        }
                                                                                                        int num20 = b.ReadInt32();
                                                                                                        a.secondsToDisplayButtonQuitDuel = num20;
                                                                                                        a.secondsToDisplayButtonQuitDuelSpecified = true;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (num == 25)
                                                                                                        {
                                                                                                            if (a == null)
                                                                                                            {
                                                                                                                Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto24 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                                ProtoBuf.ProtoReader.NoteObject(duelSettingsProto24, b);
                                                                                                                a = duelSettingsProto24;
                                                                                                            }
                                                                                                            // The field-25 int is read exactly like fields 2
                                                                                                            // through 21; only the target member differs.
                                                                                                            int num21 = b.ReadInt32();
                                                                                                            a.serverAutoChooseFishTime = num21;
                                                                                                            a.serverAutoChooseFishTimeSpecified = true;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (num == 26)
                                                                                                            {
                                                                                                                if (a == null)
                                                                                                                {
                                                                                                                    Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto25 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                                    ProtoBuf.ProtoReader.NoteObject(duelSettingsProto25, b);
                                                                                                                    a = duelSettingsProto25;
                                                                                                                }
                                                                                                                // Field 26 is a one-byte varint bool, read back as
                                                                                                                // true for 0x01 and false for 0x00.
                                                                                                                bool flag3 = b.ReadBoolean();
                                                                                                                a.showOpponentFish = flag3;
                                                                                                                a.showOpponentFishSpecified = true;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (num == 27)
                                                                                                                {
                                                                                                                    if (a == null)
                                                                                                                    {
                                                                                                                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto26 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto26, b);
                                                                                                                        a = duelSettingsProto26;
                                                                                                                    }
                                                                                                                    int num22 = b.ReadInt32();
                                                                                                                    a.timeToShowDuelButtonHint = num22;
                                                                                                                    a.timeToShowDuelButtonHintSpecified = true;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (num == 28)
                                                                                                                    {
                                                                                                                        if (a == null)
                                                                                                                        {
                                                                                                                            Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto27 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                                            ProtoBuf.ProtoReader.NoteObject(duelSettingsProto27, b);
                                                                                                                            a = duelSettingsProto27;
                                                                                                                        }
                                                                                                                        // Field 28 is a Fixed32 float, so 0x00 0x00 0x00
                                                                                                                        // 0x3F decodes to 0.5f.
                                                                                                                        float num23 = b.ReadSingle();
                                                                                                                        a.timeToShowLureHand = num23;
                                                                                                                        a.timeToShowLureHandSpecified = true;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (num == 29)
                                                                                                                        {
                                                                                                                            if (a == null)
                                                                                                                            {
                                                                                                                                Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto28 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                                                ProtoBuf.ProtoReader.NoteObject(duelSettingsProto28, b);
                                                                                                                                a = duelSettingsProto28;
                                                                                                                            }
                                                                                                                            List<string> list = a.waitingForOpponentTips;
                                                                                                                            if (list == null)
                                                                                                                            {
                                                                                                                                list = new List<string>();
                                                                                                                            }
                                                                                                                            // FieldNumber is saved so that TryReadFieldHeader
                                                                                                                            // can look at the next header and consume it only
                                                                                                                            // when it carries the same number. Three tips in a
                                                                                                                            // row take three ReadString calls, and a final
                                                                                                                            // TryReadFieldHeader returns false, leaving the next
                                                                                                                            // field to the outer loop. Tips separated by other
                                                                                                                            // fields re-enter this branch once per run.
                                                                                                                            int fieldNumber = b.FieldNumber;
                                                                                                                            do
                                                                                                                            {
                                                                                                                                // ReadString consumes the length prefix and the
                                                                                                                                // UTF-8 bytes. The do/while form reads the record
                                                                                                                                // whose header the outer loop has already consumed
                                                                                                                                // before looking further ahead.
                                                                                                                                list.Add(b.ReadString());
                                                                                                                            }
                                                                                                                            while (b.TryReadFieldHeader(fieldNumber));
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (num == 30)
                                                                                                                            {
                                                                                                                                if (a == null)
                                                                                                                                {
                                                                                                                                    Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto29 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                                                    ProtoBuf.ProtoReader.NoteObject(duelSettingsProto29, b);
                                                                                                                                    a = duelSettingsProto29;
                                                                                                                                }
                                                                                                                                int num24 = b.ReadInt32();
                                                                                                                                a.winNumberToELO = num24;
                                                                                                                                a.winNumberToELOSpecified = true;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if (num == 31)
                                                                                                                                {
                                                                                                                                    if (a == null)
                                                                                                                                    {
                                                                                                                                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto30 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto30, b);
                                                                                                                                        a = duelSettingsProto30;
                                                                                                                                    }
                                                                                                                                    // Same sub-item pattern as fields 22 and 23, applied
                                                                                                                                    // to LoseStreakMatchingProto with its own token. The
                                                                                                                                    // existing value is kept when the nested Read
                                                                                                                                    // returns null.
                                                                                                                                    Assets.Code.Model.Proto.Content.LoseStreakMatchingProto loseStreakMatchingProto = a.loseStreakMatching;
                                                                                                                                    ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(b);
                                                                                                                                    Assets.Code.Model.Proto.Content.LoseStreakMatchingProto loseStreakMatchingProto2 = Read(loseStreakMatchingProto, b);
                                                                                                                                    ProtoBuf.ProtoReader.EndSubItem(token3, b);
                                                                                                                                    Assets.Code.Model.Proto.Content.LoseStreakMatchingProto loseStreakMatchingProto3 = loseStreakMatchingProto2;
                                                                                                                                    if (loseStreakMatchingProto3 != null)
                                                                                                                                    {
                                                                                                                                        a.loseStreakMatching = loseStreakMatchingProto3;
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    // Any number without a branch, such as 12, 32 or
                                                                                                                                    // higher, lands here. The instance is created first
                                                                                                                                    // because AppendExtensionData needs a target. The
                                                                                                                                    // reader then copies the field into a's extension
                                                                                                                                    // data so that Write can emit it again.
                                                                                                                                    if (a == null)
                                                                                                                                    {
                                                                                                                                        Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto31 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
                                                                                                                                        ProtoBuf.ProtoReader.NoteObject(duelSettingsProto31, b);
                                                                                                                                        a = duelSettingsProto31;
                                                                                                                                    }
                                                                                                                                    b.AppendExtensionData(a);
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // This is reached when the message held no fields and no target was passed, for example a
        // zero-length sub-message. A fresh, registered instance is still returned, so this method
        // does not return null.
        if (a == null)
        {
            Assets.Code.Model.Proto.Content.DuelSettingsProto duelSettingsProto32 = new Assets.Code.Model.Proto.Content.DuelSettingsProto();
            ProtoBuf.ProtoReader.NoteObject(duelSettingsProto32, b);
            a = duelSettingsProto32;
        }
        return a;
    }
    /// <summary>
    /// Encodes an EffectAmountProto with the same exact-type check and non-null precondition as the
    /// DuelSettingsProto overload. amount goes out as field 1, a varint with tag 0x08. probability
    /// goes out as field 2, a Fixed32 float with tag (2 &lt;&lt; 3) | 5 = 0x15.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EffectAmountProto a, ProtoBuf.ProtoWriter b)
    {
        if ((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.EffectAmountProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EffectAmountProto), ((object)a).GetType()); }
        // With amount 5 flagged and probability unflagged, the output is just 0x08 0x05. Flagging
        // probability as 0.5f then adds 0x15 0x00 0x00 0x00 0x3F.
        if (a.amountSpecified)
        {
            int num = a.amount;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        if (a.probabilitySpecified)
        {
            float value = a.probability;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, b);
            ProtoBuf.ProtoWriter.WriteSingle(value, b);
        }
        // Unknown fields captured by Read are written last, after fields 1 and 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes an EffectAmountProto with the same merge-into-a contract as the other Read
    /// overloads. Field 1 goes into amount and field 2 into probability, each setting its Specified
    /// flag. Any other number goes into extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EffectAmountProto Read(Assets.Code.Model.Proto.Content.EffectAmountProto a, ProtoBuf.ProtoReader b)
    {
        int num;
        // Inside a sub-item, ReadFieldHeader returns 0 at the sub-message boundary. A caller using
        // StartSubItem therefore gets back only this message's fields.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Assets.Code.Model.Proto.Content.EffectAmountProto effectAmountProto = new Assets.Code.Model.Proto.Content.EffectAmountProto();
                    ProtoBuf.ProtoReader.NoteObject(effectAmountProto, b);
                    a = effectAmountProto;
                }
                int num2 = b.ReadInt32();
                a.amount = num2;
                a.amountSpecified = true;
            }
            else
            {
                if (num == 2)
                {
                    if (a == null)
                    {
                        Assets.Code.Model.Proto.Content.EffectAmountProto effectAmountProto2 = new Assets.Code.Model.Proto.Content.EffectAmountProto();
                        ProtoBuf.ProtoReader.NoteObject(effectAmountProto2, b);
                        a = effectAmountProto2;
                    }
                    // The float is read from four Fixed32 bytes. A repeated field 2 overwrites the
                    // earlier probability.
                    float num3 = b.ReadSingle();
                    a.probability = num3;
                    a.probabilitySpecified = true;
                }
                else
                {
                    // Unrecognised numbers are kept as extension data so that Write can emit them
                    // again after fields 1 and 2.
                    if (a == null)
                    {
                        Assets.Code.Model.Proto.Content.EffectAmountProto effectAmountProto3 = new Assets.Code.Model.Proto.Content.EffectAmountProto();
                        ProtoBuf.ProtoReader.NoteObject(effectAmountProto3, b);
                        a = effectAmountProto3;
                    }
                    b.AppendExtensionData(a);
                }
            }
        }
        // A message with no fields and a null target still yields a new registered instance rather
        // than null.
        if (a == null)
        {
            Assets.Code.Model.Proto.Content.EffectAmountProto effectAmountProto4 = new Assets.Code.Model.Proto.Content.EffectAmountProto();
            ProtoBuf.ProtoReader.NoteObject(effectAmountProto4, b);
            a = effectAmountProto4;
        }
        return a;
    }
    /// <summary>
    /// Encodes an EntryProto with the same exact-type check as the other Write overloads. id goes
    /// out as field 1, a length-delimited string with tag (1 &lt;&lt; 3) | 2 = 0x0A. value goes out
    /// as field 2, a varint with tag 0x10.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.EntryProto a, ProtoBuf.ProtoWriter b)
    {
        if ((object)((object)a).GetType() != (object)typeof(Assets.Code.Model.Proto.Content.EntryProto)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.EntryProto), ((object)a).GetType()); }
        // id needs both its flag and a non-null value. With idSpecified true but id null, nothing
        // is written for field 1, so the receiver sees no id at all.
        if (a.idSpecified)
        {
            string text = a.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                // An id of "ab" writes 0x0A 0x02 0x61 0x62: the tag, the UTF-8 length, then the
                // two bytes.
                ProtoBuf.ProtoWriter.WriteString(text, b);
            }
        }
        if (a.valueSpecified)
        {
            // A value of 300 writes 0x10 0xAC 0x02, the same varint encoding as
            // DuelSettingsProto's field 2.
            int num = a.value;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num, b);
        }
        // Extension data captured by Read goes after fields 1 and 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Decodes an EntryProto with the same merge-into-a contract as the other Read overloads. Field
    /// 1 goes into id, field 2 into value, and any other number into extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.EntryProto Read(Assets.Code.Model.Proto.Content.EntryProto a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (num == 1)
            {
                if (a == null)
                {
                    Assets.Code.Model.Proto.Content.EntryProto entryProto = new Assets.Code.Model.Proto.Content.EntryProto();
                    ProtoBuf.ProtoReader.NoteObject(entryProto, b);
                    a = entryProto;
                }
                // ReadString consumes the length and the bytes. The null check replaces the
                // current id only with a non-null result, but idSpecified becomes true either way
                // because the field was present in the stream.
                string text = b.ReadString();
                if (text != null)
                {
                    a.id = text;
                }
                a.idSpecified = true;
            }
            else
            {
                if (num == 2)
                {
                    if (a == null)
                    {
                        Assets.Code.Model.Proto.Content.EntryProto entryProto2 = new Assets.Code.Model.Proto.Content.EntryProto();
                        ProtoBuf.ProtoReader.NoteObject(entryProto2, b);
                        a = entryProto2;
                    }
                    // A varint payload of 0xAC 0x02 decodes to 300. A later field-2 record
                    // overwrites the earlier value.
                    int num2 = b.ReadInt32();
                    a.value = num2;
                    a.valueSpecified = true;
                }
                else
                {
                    // Unknown numbers are stored on the instance, which is created first if
                    // needed, so that Write can emit them again.
                    if (a == null)
                    {
                        Assets.Code.Model.Proto.Content.EntryProto entryProto3 = new Assets.Code.Model.Proto.Content.EntryProto();
                        ProtoBuf.ProtoReader.NoteObject(entryProto3, b);
                        a = entryProto3;
                    }
                    b.AppendExtensionData(a);
                }
            }
        }
        // When no fields were present and no target was passed, a new registered EntryProto is
        // returned, so this method does not return null.
        if (a == null)
        {
            Assets.Code.Model.Proto.Content.EntryProto entryProto4 = new Assets.Code.Model.Proto.Content.EntryProto();
            ProtoBuf.ProtoReader.NoteObject(entryProto4, b);
            a = entryProto4;
        }
        return a;
    }
}
