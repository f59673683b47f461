/*
 * Serializes and deserializes a family of tutorial content messages with protobuf-net's low-level
 * reader and writer, as one part of a TypeModel split across partial files. Each Read overload
 * loops over field headers until the reader reports the end of the current message, dispatches on
 * the field number, and fills either the instance it was given or one it creates on first use.
 * Each Write overload rejects subclasses, writes its fields in ascending field-number order, and
 * skips each one whose Specified flag is clear or whose reference is null. Each Write ends by
 * replaying any unknown fields that Read kept. Nested messages go through the matching Read or
 * Write overload between StartSubItem and EndSubItem. That nesting lets a TutorialProto carry its
 * steps and championship, a step carry its mini steps and character, and a mini step carry its own
 * character.
 */
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;


public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Builds or merges a TutorialMiniStepProto from the current message or sub-item of source.
    /// When value is non-null, fields read here overwrite its scalars and merge into its character
    /// in place. When value is null, an instance is created at the first field seen, or after the
    /// loop if the message is empty, so the result is never null. The TutorialStepProto reader
    /// calls this with null for each element of its field 5.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.TutorialMiniStepProto Read(Assets.Code.Model.Proto.Content.TutorialMiniStepProto value, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // length-delimited sub-item, which ends the loop. A nested call therefore stops at its own
        // sub-item boundary and does not run into the parent's fields.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // Every case repeats this lazy creation before touching value. NoteObject
                        // registers the new instance with the reader before any field is read into
                        // it, so the reader knows which object is being built.
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The list is taken from the instance before the elements are read.
                        List<string> list = value.availableLures;
                        if (list == null)
                        {
                            list = new List<string>();
                        }
                        // Keeps the field number (1 here) so the do/while can go on reading while
                        // the following headers repeat it. A repeated string arrives as one header
                        // per element, so three lures give three field-1 headers in a row.
                        int intHeader = source.FieldNumber;
                        // TryReadFieldHeader consumes the next header only when it equals
                        // intHeader. On a mismatch or at the end it leaves the header in place,
                        // and the outer ReadFieldHeader picks it up on the next pass.
                        do
                        {
                            // ReadString consumes one element's length prefix and UTF-8 bytes.
                            list.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(intHeader));
                        // Interleaved input such as 1, 3, 1 still works: the second run of field-1
                        // headers re-enters this case and appends again.
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Passes the existing character to the nested Read, so a second field 2
                        // merges into the same AssetBundleEntryProto instead of replacing it.
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto val3 = value.character;
                        // StartSubItem limits the nested Read to the length prefix of this
                        // sub-message. EndSubItem must then receive the same token to check the
                        // end and restore the outer position, so the two calls stay paired around
                        // the Read.
                        SubItemToken val4 = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto val5 = ProtoSerializer.Read(val3, source);
                        ProtoReader.EndSubItem(val4, source);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto val2 = val5;
                        // The character is assigned only from a non-null result, so a null return
                        // never clears an existing character.
                        if (val2 != null)
                        {
                            value.character = val2;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // ReadString is read whatever the current id holds, so the last field 3 in
                        // the input wins when the field repeats.
                        string text = source.ReadString();
                        // A null string leaves id untouched, yet idSpecified is still set. The
                        // Write overloads here skip a string that is specified but null, so such a
                        // field would not be written back.
                        if (text != null)
                        {
                            value.id = text;
                        }
                        value.idSpecified = true;
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // ReadInt32 decodes a varint. An order of 3 arrives as the single byte
                        // 0x03 after the tag byte 0x20, which is (4 << 3) | 0.
                        int num2 = source.ReadInt32();
                        value.order = num2;
                        // Setting the flag marks order as present even when it reads as 0. A zero
                        // order is therefore kept apart from an absent one and is written again by
                        // a Specified-gated writer.
                        value.orderSpecified = true;
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The step type string follows the same rule as id: a null read keeps the
                        // old value, but the flag is still raised.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.stepType = text;
                        }
                        value.stepTypeSpecified = true;
                        continue;
                    }
                case 6:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The translation tag is handled the same way, under field 6.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.translationTag = text;
                        }
                        value.translationTagSpecified = true;
                        continue;
                    }
                case 7:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Field 7 reads a repeated string in the same run-based way as field 1,
                        // one element per consecutive header.
                        List<string> list = value.translations;
                        if (list == null)
                        {
                            list = new List<string>();
                        }
                        int intHeader = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(intHeader));
                        continue;
                    }
                // Any field number not in the switch is stored as extension data on value rather
                // than skipped. The Write overloads replay it through
                // ProtoWriter.AppendExtensionData, so unknown fields survive a read-write round
                // trip.
                default:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }

        // Reached only when value was null and no field at all was read, for example from a
        // zero-length sub-item. Returning a default instance keeps every caller from getting null.
        if (value == null)
        {
            Assets.Code.Model.Proto.Content.TutorialMiniStepProto obj = new Assets.Code.Model.Proto.Content.TutorialMiniStepProto();
            ProtoReader.NoteObject(obj, source);
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes a TutorialPlayerBuffProto as amount (field 1, varint) followed by id (field 2,
    /// length-delimited). Each field is written only when its Specified flag is set.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto value, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is written: a subclass instance makes ThrowUnexpectedSubtype throw
        // before any byte is written. value must be non-null, because GetType on null throws
        // first.
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto), value.GetType());
        }
        if (value.amountSpecified)
        {
            int val = value.amount;
            // The tag for field 1 as a varint is (1 << 3) | 0 = 0x08, and an amount of 150 then
            // follows as 0x96 0x01. WriteInt32 sign-extends a negative amount to a ten-byte
            // varint.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if (value.idSpecified)
        {
            string val2 = value.id;
            // idSpecified alone is not enough, because a null id writes nothing. Both the flag and
            // a non-null string are needed for field 2 to appear.
            if (val2 != null)
            {
                // A length-delimited field 2 has the tag (2 << 3) | 2 = 0x12. The UTF-8 byte count
                // and then the bytes follow, so "ab" becomes 0x12 0x02 0x61 0x62.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val2, dest);
            }
        }
        // Unknown fields kept by Read are appended after all known fields. They are not merged in
        // field-number order.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Mirror of the writer above: field 1 goes into amount and field 2 into id, each raising its
    /// Specified flag, and every other field goes into extension data. An empty message returns a
    /// new instance with both flags clear.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto Read(Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // When field 1 appears more than once, the later value overwrites the
                        // earlier one.
                        int num2 = source.ReadInt32();
                        value.amount = num2;
                        value.amountSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // A null string leaves id unchanged but still sets idSpecified, as in the
                        // other readers.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.id = text;
                        }
                        value.idSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Extension data is appended to value, so the unknown fields collected
                        // from several runs keep their wire order.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }

        // A message with no fields leaves value null until this point. A new instance is then
        // noted and returned.
        if (value == null)
        {
            Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerBuffProto();
            ProtoReader.NoteObject(obj, source);
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Uses the same layout as the buff writer, plus level as field 3. A lure with amount 2, id
    /// unset and level 5 writes 0x08 0x02 0x18 0x05, where 0x18 is (3 &lt;&lt; 3) | 0.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.TutorialPlayerLureProto value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialPlayerLureProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialPlayerLureProto), value.GetType());
        }
        // A clear amountSpecified drops field 1 whatever amount holds, so a default 0 never
        // reaches the stream unless it was flagged.
        if (value.amountSpecified)
        {
            int val = value.amount;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
        }
        if (value.idSpecified)
        {
            string val2 = value.id;
            if (val2 != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val2, dest);
            }
        }
        // level is written last of the known fields, so its tag follows the id string when both
        // are present.
        if (value.levelSpecified)
        {
            int val3 = value.level;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a TutorialPlayerLureProto back from fields 1 to 3 and raises each matching Specified
    /// flag. The writer above then emits exactly the fields that were present.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.TutorialPlayerLureProto Read(Assets.Code.Model.Proto.Content.TutorialPlayerLureProto value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialPlayerLureProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerLureProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // amount and level are both plain int32 varints, so 0x08 0x02 sets amount
                        // to 2.
                        int num2 = source.ReadInt32();
                        value.amount = num2;
                        value.amountSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialPlayerLureProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerLureProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.id = text;
                        }
                        value.idSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialPlayerLureProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerLureProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Field 3 fills level and raises levelSpecified, even for a value of 0.
                        int num2 = source.ReadInt32();
                        value.level = num2;
                        value.levelSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialPlayerLureProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerLureProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Fields other than 1 to 3 are kept for the writer's AppendExtensionData.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }

        if (value == null)
        {
            Assets.Code.Model.Proto.Content.TutorialPlayerLureProto obj = new Assets.Code.Model.Proto.Content.TutorialPlayerLureProto();
            ProtoReader.NoteObject(obj, source);
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes all ten TutorialProto fields in number order. Scalars and strings are gated by their
    /// Specified flags. steps and tutorialChampionship have no flag and are written whenever they
    /// are non-null, each as a nested length-delimited message.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.TutorialProto value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialProto), value.GetType());
        }
        // The afterPlayerState string is field 1 and is written only when it is both specified and
        // non-null.
        if (value.afterPlayerStateSpecified)
        {
            string val = value.afterPlayerState;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        if (value.chooseFishAfterCastButtonSpecified)
        {
            // A bool is written as a one-byte varint, 0 or 1, after the field-2 tag 0x10. A
            // specified false is still written, while an unspecified value writes nothing.
            bool val2 = value.chooseFishAfterCastButton;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val2, dest);
        }
        if (value.forceFinishSpecified)
        {
            // forceFinish is field 3 and uses the same bool encoding, after the tag 0x18.
            bool val3 = value.forceFinish;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val3, dest);
        }
        if (value.idSpecified)
        {
            string val4 = value.id;
            if (val4 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val4, dest);
            }
        }
        if (value.showAllHandsSpecified)
        {
            bool val5 = value.showAllHands;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val5, dest);
        }
        if (value.skipStepSpecified)
        {
            // skipStep follows the string rule of field 1 under field 6.
            string val6 = value.skipStep;
            if (val6 != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val6, dest);
            }
        }
        if (value.startOnRegisterSpecified)
        {
            bool val7 = value.startOnRegister;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val7, dest);
        }
        // Each step gets its own field-8 header and sub-item, so the list is not packed. A null
        // list and an empty list both write nothing, and both leave steps untouched when the
        // message is read back.
        List<Assets.Code.Model.Proto.Content.TutorialStepProto> val8 = value.steps;
        if (val8 != null)
        {
            foreach (Assets.Code.Model.Proto.Content.TutorialStepProto current in val8)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                // StartSubItem takes the step so the writer can follow nesting. The nested Write
                // fills the sub-item, and EndSubItem, given the same token, closes it with the
                // step's length, so the three calls must stay in this order.
                SubItemToken val10 = ProtoWriter.StartSubItem(current, dest);
                ProtoSerializer.Write(current, dest);
                ProtoWriter.EndSubItem(val10, dest);
            }
        }
        // The championship is a single sub-message under field 9, written only when present.
        Assets.Code.Model.Proto.Content.TutorialChampionshipProto val12 = value.tutorialChampionship;
        if (val12 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken val13 = ProtoWriter.StartSubItem(val12, dest);
            ProtoSerializer.Write(val12, dest);
            ProtoWriter.EndSubItem(val13, dest);
        }
        if (value.versionSpecified)
        {
            int val14 = value.version;
            // version goes out under the tag (10 << 3) | 0 = 0x50, which still fits in one byte,
            // so version 2 writes 0x50 0x02.
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val14, dest);
        }
        // Unknown fields kept by Read come after version, the highest known field.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a TutorialProto, merging into value when one is given. Field 9 merges into any
    /// existing championship, while field 8 reads every step into a fresh TutorialStepProto.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.TutorialProto Read(Assets.Code.Model.Proto.Content.TutorialProto value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.afterPlayerState = text;
                        }
                        value.afterPlayerStateSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // ReadBoolean turns a varint into a bool, and the flag records that the
                        // field was present even when it reads false.
                        bool flag = source.ReadBoolean();
                        value.chooseFishAfterCastButton = flag;
                        value.chooseFishAfterCastButtonSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        bool flag = source.ReadBoolean();
                        value.forceFinish = flag;
                        value.forceFinishSpecified = true;
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.id = text;
                        }
                        value.idSpecified = true;
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        bool flag = source.ReadBoolean();
                        value.showAllHands = flag;
                        value.showAllHandsSpecified = true;
                        continue;
                    }
                case 6:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.skipStep = text;
                        }
                        value.skipStepSpecified = true;
                        continue;
                    }
                case 7:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        bool flag = source.ReadBoolean();
                        value.startOnRegister = flag;
                        value.startOnRegisterSpecified = true;
                        continue;
                    }
                case 8:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // As with the string lists, the list is taken from the instance before its
                        // elements are read.
                        List<Assets.Code.Model.Proto.Content.TutorialStepProto> list = value.steps;
                        if (list == null)
                        {
                            list = new List<Assets.Code.Model.Proto.Content.TutorialStepProto>();
                        }
                        // Consecutive field-8 headers are read as one run, so three steps in a row
                        // are handled by a single entry into this case.
                        int intHeader = source.FieldNumber;
                        do
                        {
                            List<Assets.Code.Model.Proto.Content.TutorialStepProto> list2 = list;
                            SubItemToken val3 = ProtoReader.StartSubItem(source);
                            // Passing null makes each element a new TutorialStepProto, appended in
                            // wire order rather than merged into an existing step.
                            Assets.Code.Model.Proto.Content.TutorialStepProto val4 = ProtoSerializer.Read((Assets.Code.Model.Proto.Content.TutorialStepProto)null, source);
                            // EndSubItem must follow each element's Read so that
                            // TryReadFieldHeader sees the next header of the parent message.
                            ProtoReader.EndSubItem(val3, source);
                            list2.Add(val4);
                        }
                        while (source.TryReadFieldHeader(intHeader));
                        continue;
                    }
                case 9:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Unlike the steps, the championship merges: the existing instance goes to
                        // the nested Read, and a non-null result is stored back.
                        Assets.Code.Model.Proto.Content.TutorialChampionshipProto val5 = value.tutorialChampionship;
                        SubItemToken val6 = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.TutorialChampionshipProto val7 = ProtoSerializer.Read(val5, source);
                        ProtoReader.EndSubItem(val6, source);
                        Assets.Code.Model.Proto.Content.TutorialChampionshipProto val2 = val7;
                        if (val2 != null)
                        {
                            // Only a non-null result replaces tutorialChampionship, so an existing
                            // championship is never cleared here.
                            value.tutorialChampionship = val2;
                        }
                        continue;
                    }
                case 10:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // A repeated field 10 leaves the last version read, with versionSpecified
                        // set.
                        int num2 = source.ReadInt32();
                        value.version = num2;
                        value.versionSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Unrecognised fields are kept so that the TutorialProto writer can append
                        // them again.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }

        // An empty TutorialProto message comes back as a new default instance with every Specified
        // flag clear and no steps.
        if (value == null)
        {
            Assets.Code.Model.Proto.Content.TutorialProto obj = new Assets.Code.Model.Proto.Content.TutorialProto();
            ProtoReader.NoteObject(obj, source);
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes one step as fields 1 to 7: canSkip, character, finishTranslations, id, miniSteps,
    /// order and shouldGoToChampionship. character and both lists have no Specified flag and are
    /// written whenever they are non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.TutorialStepProto value, ProtoBuf.ProtoWriter dest)
    {
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.TutorialStepProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.TutorialStepProto), value.GetType());
        }
        // canSkip is a bool under the tag 0x08, written only when flagged.
        if (value.canSkipSpecified)
        {
            bool val = value.canSkip;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
        }
        // The character is a length-delimited sub-message (tag 0x12) written by the
        // AssetBundleEntryProto overload. The readers of both step types take it back through a
        // merging Read.
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto val3 = value.character;
        if (val3 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken val4 = ProtoWriter.StartSubItem(val3, dest);
            ProtoSerializer.Write(val3, dest);
            ProtoWriter.EndSubItem(val4, dest);
        }
        // Each finish translation gets its own tag, (3 << 3) | 2 = 0x1A, so two entries write the
        // tag, length and bytes twice. The field-3 case of the step reader takes them back as one
        // run.
        List<string> val5 = value.finishTranslations;
        if (val5 != null)
        {
            foreach (string current in val5)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(current, dest);
            }
        }
        // id is field 4 here, unlike field 3 in the mini step, so each message type keeps its own
        // numbering.
        if (value.idSpecified)
        {
            string val7 = value.id;
            if (val7 != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val7, dest);
            }
        }
        // Each mini step is its own field-5 sub-item, written by the TutorialMiniStepProto
        // overload. The reader rebuilds each one as a new instance.
        List<Assets.Code.Model.Proto.Content.TutorialMiniStepProto> val8 = value.miniSteps;
        if (val8 != null)
        {
            foreach (Assets.Code.Model.Proto.Content.TutorialMiniStepProto current2 in val8)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken val10 = ProtoWriter.StartSubItem(current2, dest);
                ProtoSerializer.Write(current2, dest);
                ProtoWriter.EndSubItem(val10, dest);
            }
        }
        // order is a varint under the tag 0x30, so order 3 writes 0x30 0x03.
        if (value.orderSpecified)
        {
            int val11 = value.order;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
        }
        if (value.shouldGoToChampionshipSpecified)
        {
            // shouldGoToChampionship is field 7, the last known field, under the tag 0x38.
            bool val12 = value.shouldGoToChampionship;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(val12, dest);
        }
        // Unknown fields of the step follow its known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads a TutorialStepProto, called with null by the TutorialProto reader for each step. It
    /// fills the flags and lists of a single step, and field 2 merges into the step's character.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.TutorialStepProto Read(Assets.Code.Model.Proto.Content.TutorialStepProto value, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // canSkip takes the decoded bool, and the flag records that it was sent.
                        bool flag = source.ReadBoolean();
                        value.canSkip = flag;
                        value.canSkipSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // The existing character goes to the nested Read, so repeated field-2
                        // sub-messages merge into one AssetBundleEntryProto.
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto val3 = value.character;
                        SubItemToken val4 = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto val5 = ProtoSerializer.Read(val3, source);
                        ProtoReader.EndSubItem(val4, source);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto val2 = val5;
                        if (val2 != null)
                        {
                            value.character = val2;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        List<string> list = value.finishTranslations;
                        if (list == null)
                        {
                            list = new List<string>();
                        }
                        // Consecutive field-3 headers are read as one run of strings, one element
                        // each.
                        int intHeader = source.FieldNumber;
                        do
                        {
                            list.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(intHeader));
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // As elsewhere, a null string keeps the old id but still sets idSpecified.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            value.id = text;
                        }
                        value.idSpecified = true;
                        continue;
                    }
                case 5:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        List<Assets.Code.Model.Proto.Content.TutorialMiniStepProto> list = value.miniSteps;
                        if (list == null)
                        {
                            list = new List<Assets.Code.Model.Proto.Content.TutorialMiniStepProto>();
                        }
                        // Field 5 repeats the per-element sub-item pattern used for the
                        // TutorialProto steps.
                        int intHeader = source.FieldNumber;
                        do
                        {
                            List<Assets.Code.Model.Proto.Content.TutorialMiniStepProto> list3 = list;
                            SubItemToken val5 = ProtoReader.StartSubItem(source);
                            // Each mini step is read from null, so it is a new instance and never
                            // merges into an earlier element.
                            Assets.Code.Model.Proto.Content.TutorialMiniStepProto val6 = ProtoSerializer.Read((Assets.Code.Model.Proto.Content.TutorialMiniStepProto)null, source);
                            ProtoReader.EndSubItem(val5, source);
                            list3.Add(val6);
                        }
                        while (source.TryReadFieldHeader(intHeader));
                        continue;
                    }
                case 6:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // order is a plain int32 varint, and the last field 6 read wins.
                        int num2 = source.ReadInt32();
                        value.order = num2;
                        value.orderSpecified = true;
                        continue;
                    }
                case 7:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // shouldGoToChampionship is decoded from a 0 or 1 varint and marked
                        // specified.
                        bool flag = source.ReadBoolean();
                        value.shouldGoToChampionship = flag;
                        value.shouldGoToChampionshipSpecified = true;
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
                            ProtoReader.NoteObject(obj, source);
                            value = obj;
                        }
                        // Fields other than 1 to 7 stay on the step as extension data for its
                        // writer.
                        source.AppendExtensionData(value);
                        continue;
                    }
            }
        }

        // If the step's sub-item held no fields, a new default step is still returned and appended
        // by the caller.
        if (value == null)
        {
            Assets.Code.Model.Proto.Content.TutorialStepProto obj = new Assets.Code.Model.Proto.Content.TutorialStepProto();
            ProtoReader.NoteObject(obj, source);
            value = obj;
        }
        return value;
    }

    /// <summary>
    /// Writes a UI_DisableProto as id (field 1, string), minFishCaught (field 2) and minLevel
    /// (field 3), each only when its flag is set. With only minLevel 10 specified, the output is
    /// 0x18 0x0A followed by any kept extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.UI_DisableProto value, ProtoBuf.ProtoWriter dest)
    {
        // As in every writer here, a subclass instance makes this throw before any field is
        // written.
        if (value.GetType() != typeof(Assets.Code.Model.Proto.Content.UI_DisableProto))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.UI_DisableProto), value.GetType());
        }
        if (value.idSpecified)
        {
            string val = value.id;
            // A specified but null id writes nothing, so the message can then begin with field 2.
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        if (value.minFishCaughtSpecified)
        {
            // minFishCaught is written as an int32 varint, so a negative count would take ten
            // bytes.
            int val2 = value.minFishCaught;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        }
        if (value.minLevelSpecified)
        {
            int val3 = value.minLevel;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        }
        // Extension data kept on this value is written after minLevel.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
