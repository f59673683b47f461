/*
 * Protobuf-net serialization for several clan content messages. Each Write sends an object's set
 * fields to a ProtoWriter as tagged protobuf fields, in ascending field-number order. Each
 * matching Read builds or fills an object from a ProtoReader, and it accepts the fields in any
 * order. Nested messages go through the overload for their type, wrapped in StartSubItem and
 * EndSubItem: an event holds leagues, a league holds reward and interval lists, and an interval
 * holds goals. The Specified flags are the state the two directions share, because Read sets a
 * flag for each field it decodes and Write emits scalar and string fields only when their flag is
 * set. Field numbers this code does not know are kept as extension data on read and appended after
 * the known fields on write, so they survive a round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using System.ComponentModel;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
#region Designer generated code

public sealed partial class ProtoSerializer:TypeModel {
    
    /// <summary>
    /// Decodes one interval message and returns it. When the caller passes a non-null instance, it
    /// is filled in place, so any field missing from the stream keeps its earlier value. With null,
    /// the object is created only when the first field arrives, or at the end if there are none.
    /// Field numbers map as follows: 1 endTime, 2 goals, 3 id, 4 startTime, 5 title.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ClanEventIntervalProto Read(Assets.Code.Model.Proto.Content.ClanEventIntervalProto instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends
            // the loop. Every positive number is dispatched once per header, so a field that
            // repeats is simply read again, and the last scalar value wins.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The integer fields read below share this scratch variable. The goals branch also
                // uses it to hold the repeated field's number.
                int num2;
                // This nested if chain tests field numbers from 1 upward, and each else branch
                // handles the number just tested. Field 1 (endTime) is therefore the outermost
                // else at the bottom, and anything other than 1 to 5 falls through to the
                // innermost block.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    // Each branch makes sure an instance exists before it touches
                                    // a member. This keeps the object created even when the stream
                                    // opens with an unknown field.
                                    if (instance == null)
                                    {
                                        Assets.Code.Model.Proto.Content.ClanEventIntervalProto created = new Assets.Code.Model.Proto.Content.ClanEventIntervalProto();
                                        ProtoReader.NoteObject(created, source);
                                        instance = created;
                                    }
                                    // An unknown field is stored on the object rather than
                                    // skipped, so the matching Write can emit it again through
                                    // AppendExtensionData.
                                    source.AppendExtensionData(instance);
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        Assets.Code.Model.Proto.Content.ClanEventIntervalProto created = new Assets.Code.Model.Proto.Content.ClanEventIntervalProto();
                                        ProtoReader.NoteObject(created, source);
                                        instance = created;
                                    }
                                    // Title is field 5 and is length-delimited. The assignment is
                                    // guarded against a null result, but the flag below is set
                                    // whenever field 5 is present.
                                    string @string = source.ReadString();
                                    if (@string != null)
                                    {
                                        instance.title = @string;
                                    }
                                    // Write tests this flag before emitting title, so a decoded
                                    // title goes out again even when its value is empty.
                                    instance.titleSpecified = true;
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    Assets.Code.Model.Proto.Content.ClanEventIntervalProto created = new Assets.Code.Model.Proto.Content.ClanEventIntervalProto();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // startTime is field 4, a varint. A value of 0 still sets the
                                // flag, so Write will output it explicitly instead of leaving it
                                // out.
                                num2 = source.ReadInt32();
                                instance.startTime = num2;
                                instance.startTimeSpecified = true;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                Assets.Code.Model.Proto.Content.ClanEventIntervalProto created = new Assets.Code.Model.Proto.Content.ClanEventIntervalProto();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Field 3 carries the id as a length-delimited string.
                            string @string = source.ReadString();
                            if (@string != null)
                            {
                                instance.id = @string;
                            }
                            instance.idSpecified = true;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.ClanEventIntervalProto created = new Assets.Code.Model.Proto.Content.ClanEventIntervalProto();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The goals are read into the instance's existing list, or into a fresh
                        // list when that is null. Each element is one field-2 sub-message.
                        List<Assets.Code.Model.Proto.Content.ClanEventGoalProto> list = instance.goals;
                        if (list == null)
                        {
                            list = new List<Assets.Code.Model.Proto.Content.ClanEventGoalProto>();
                        }
                        // The field number is saved so the do/while can keep reading while the
                        // next header repeats it. This covers the consecutive field-2 entries of
                        // one repeated goals field.
                        num2 = source.FieldNumber;
                        // The loop body runs once for the header already consumed.
                        // TryReadFieldHeader then consumes the next header only if it carries the
                        // same number. A different number is left for the outer while to dispatch.
                        do
                        {
                            // StartSubItem limits reading to this element's length prefix. The
                            // nested Read's header loop therefore stops at the end of the goal
                            // instead of running into the following fields.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the goal Read create a new object for each
                            // element, so entries never merge into one another.
                            Assets.Code.Model.Proto.Content.ClanEventGoalProto item = Read((Assets.Code.Model.Proto.Content.ClanEventGoalProto)null, source);
                            // EndSubItem checks that the nested Read finished exactly at the
                            // element's boundary and restores the outer reader state. It must pair
                            // with the token from StartSubItem.
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.ClanEventIntervalProto created = new Assets.Code.Model.Proto.Content.ClanEventIntervalProto();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // endTime is field 1. It is decoded as a signed 32-bit varint, and its flag is
                    // set so Write emits it again.
                    num2 = source.ReadInt32();
                    instance.endTime = num2;
                    instance.endTimeSpecified = true;
                }
            }
            // A message with no fields at all, such as a zero-length sub-item, still yields a new,
            // registered object. As a result, Read(null) as used here does not return null.
            if (instance == null)
            {
                Assets.Code.Model.Proto.Content.ClanEventIntervalProto created = new Assets.Code.Model.Proto.Content.ClanEventIntervalProto();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a league as field 1 (clanRewards, repeated), field 2 (id) and field 3
        /// (intervals, repeated), followed by any stored extension data.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.Content.ClanEventLeagueProto instance, ProtoWriter dest)
        {
            // Only the exact type is accepted. An instance of a derived type causes
            // ThrowUnexpectedSubtype, because this writer knows only the base type's fields and
            // would drop the subtype's data without warning.
            if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanEventLeagueProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanEventLeagueProto), instance.GetType());
            }
            // A null list writes nothing, and so does an empty one. Either way field 1 is absent
            // from the output, which a reader cannot tell apart from an empty list.
            List<Assets.Code.Model.Proto.Content.ClanRewardProto> clanRewards = instance.clanRewards;
            if (clanRewards != null)
            {
                foreach (Assets.Code.Model.Proto.Content.ClanRewardProto current in clanRewards)
                {
                    // Each reward is written as its own field-1 entry with wire type String
                    // (length-delimited), and its tag byte is (1<<3)|2 = 0x0A. Three rewards
                    // produce three separate 0x0A entries.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem reserves space for the length prefix, and EndSubItem fills it
                    // in once the reward's fields have been written. The Write call between them
                    // must therefore stay inside the pair.
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }

            // The id is written only when its flag is set and the string is non-null. Both
            // conditions are needed, so a null id with the flag set is silently left out.
            if (instance.idSpecified)
            {
                string id = instance.id;
                if (id != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(id, dest);
                }
            }

            // Intervals use field 3, so every element starts with tag (3<<3)|2 = 0x1A. They are
            // written in list order, and Read adds them back in that same order.
            List<Assets.Code.Model.Proto.Content.ClanEventIntervalProto> intervals = instance.intervals;
            if (intervals != null)
            {
                foreach (Assets.Code.Model.Proto.Content.ClanEventIntervalProto current2 in intervals)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current2, dest);
                    Write(current2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }

            // Unknown fields collected by Read are appended after the known ones. The reader
            // accepts fields in any order, so placing them last does not matter for decoding.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a league. Field 1 feeds the rewards, field 2 the id and field 3 the intervals,
        /// and unknown numbers go to extension data. It follows the same lazy-creation and
        /// fill-in-place rules as the interval Read above.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ClanEventLeagueProto Read(Assets.Code.Model.Proto.Content.ClanEventLeagueProto instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The dispatch nests by field number, so the rewards branch for field 1 is the
                // last else. Fields 2 and 3 sit inside it, and numbers above 3 reach the
                // extension-data block.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (instance == null)
                            {
                                Assets.Code.Model.Proto.Content.ClanEventLeagueProto created = new Assets.Code.Model.Proto.Content.ClanEventLeagueProto();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // Keeping unknown fields here is what lets a league that a newer
                            // producer wrote with extra fields be written out again without losing
                            // them.
                            source.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                Assets.Code.Model.Proto.Content.ClanEventLeagueProto created = new Assets.Code.Model.Proto.Content.ClanEventLeagueProto();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // The intervals are read into the existing list, or into a fresh one
                            // when that is null. Each field-3 element is decoded by the interval
                            // Read above with a null instance, so every entry is a new object.
                            List<Assets.Code.Model.Proto.Content.ClanEventIntervalProto> list = instance.intervals;
                            if (list == null)
                            {
                                list = new List<Assets.Code.Model.Proto.Content.ClanEventIntervalProto>();
                            }
                            // The repeated field's number is captured so that TryReadFieldHeader
                            // only continues through consecutive field-3 headers.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                SubItemToken token = ProtoReader.StartSubItem(source);
                                // Within StartSubItem/EndSubItem, the nested interval Read stops
                                // at the element's length boundary. Its own goals loop can
                                // therefore not consume headers belonging to this league.
                                Assets.Code.Model.Proto.Content.ClanEventIntervalProto item = Read((Assets.Code.Model.Proto.Content.ClanEventIntervalProto)null, source);
                                ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.ClanEventLeagueProto created = new Assets.Code.Model.Proto.Content.ClanEventLeagueProto();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The id string is assigned only when non-null, but its flag is set
                        // regardless, so Write tries to emit it again.
                        string @string = source.ReadString();
                        if (@string != null)
                        {
                            instance.id = @string;
                        }
                        instance.idSpecified = true;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.ClanEventLeagueProto created = new Assets.Code.Model.Proto.Content.ClanEventLeagueProto();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // Rewards arrive as field 1. Each element is read by the reward overload into
                    // a fresh object and added in stream order.
                    List<Assets.Code.Model.Proto.Content.ClanRewardProto> list = instance.clanRewards;
                    if (list == null)
                    {
                        list = new List<Assets.Code.Model.Proto.Content.ClanRewardProto>();
                    }
                    // If another field sits between two groups of rewards, the do/while ends at
                    // it. The outer loop then re-enters this branch when field 1 appears again.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.ClanRewardProto item2 = Read((Assets.Code.Model.Proto.Content.ClanRewardProto)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(item2);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                }
            }
            // An empty league message still returns a new object, so the league entries added by
            // the event Read are never null.
            if (instance == null)
            {
                Assets.Code.Model.Proto.Content.ClanEventLeagueProto created = new Assets.Code.Model.Proto.Content.ClanEventLeagueProto();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }

        /// <summary>
        /// Encodes an event across twelve field numbers in ascending order. The nested messages
        /// (durations, icons, start date, leagues) are length-delimited, the two integers are
        /// varints, and the three strings are gated by their flags.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.Content.ClanEventProto instance, ProtoWriter dest)
        {
            // This rejects derived types in the same way as the other writers, since only
            // ClanEventProto's own fields are written.
            if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanEventProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanEventProto), instance.GetType());
            }
            // Field 1 holds a nested timestamp and is written only when the reference is non-null.
            // Nested messages have no Specified flag, so null is the only way to leave them out.
            Assets.Code.Model.Proto.Content.TimestampProto activeDuration = instance.activeDuration;
            if (activeDuration != null)
            {
                // With tag (1<<3)|2 = 0x0A, the timestamp's bytes follow as a length-prefixed
                // block that the timestamp overload produces.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(activeDuration, dest);
                Write(activeDuration, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            Assets.Code.Model.Proto.Content.AssetBundleEntryProto icon = instance.icon;
            if (icon != null)
            {
                // The icon is field 2, with tag 0x12, and its encoding comes from the asset-bundle
                // overload.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(icon, dest);
                Write(icon, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            // The id is field 3 (tag 0x1A). It is written only when both the flag is set and the
            // value is non-null.
            if (instance.idSpecified)
            {
                string id = instance.id;
                if (id != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(id, dest);
                }
            }

            // Each league becomes its own field-4 entry (tag 0x22). Every entry is written by the
            // league Write above, which in turn nests its rewards and intervals.
            List<Assets.Code.Model.Proto.Content.ClanEventLeagueProto> leagues = instance.leagues;
            if (leagues != null)
            {
                foreach (Assets.Code.Model.Proto.Content.ClanEventLeagueProto current in leagues)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }

            // levelDifficulty is field 5 with the varint wire type, so its tag is (5<<3)|0 = 0x28.
            // A value of 3 encodes as 0x28 0x03. A negative int32 is sign-extended, which makes
            // its varint ten bytes long.
            if (instance.levelDifficultySpecified)
            {
                int levelDifficulty = instance.levelDifficulty;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(levelDifficulty, dest);
            }

            // showDurationAfter is field 6 (tag 0x32) and uses the same timestamp overload as
            // activeDuration.
            Assets.Code.Model.Proto.Content.TimestampProto showDurationAfter = instance.showDurationAfter;
            if (showDurationAfter != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(showDurationAfter, dest);
                Write(showDurationAfter, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            // showDurationBefore is field 7 (tag 0x3A). Its position after field 6 comes only from
            // the ascending order, since Read does not depend on it.
            Assets.Code.Model.Proto.Content.TimestampProto showDurationBefore = instance.showDurationBefore;
            if (showDurationBefore != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(showDurationBefore, dest);
                Write(showDurationBefore, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            // showPriority is field 8, with tag (8<<3)|0 = 0x40. A priority of 0 is written as
            // 0x40 0x00 whenever its flag is set.
            if (instance.showPrioritySpecified)
            {
                int showPriority = instance.showPriority;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(showPriority, dest);
            }

            // startDate is field 9 (tag 0x4A) and is written through the date overload.
            Assets.Code.Model.Proto.Content.DateProto startDate = instance.startDate;
            if (startDate != null)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(startDate, dest);
                Write(startDate, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            Assets.Code.Model.Proto.Content.AssetBundleEntryProto thumbnail = instance.thumbnail;
            if (thumbnail != null)
            {
                // The thumbnail is field 10, with tag (10<<3)|2 = 82 = 0x52, and it shares the
                // asset-bundle overload with the icon.
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(thumbnail, dest);
                Write(thumbnail, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            if (instance.titleIdSpecified)
            {
                string titleId = instance.titleId;
                if (titleId != null)
                {
                    // titleId is field 11, with tag 0x5A.
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    ProtoWriter.WriteString(titleId, dest);
                }
            }

            if (instance.descriptionSpecified)
            {
                string description = instance.description;
                if (description != null)
                {
                    // The description is field 12, with tag (12<<3)|2 = 98 = 0x62. Tags up to
                    // field 15 still fit in one byte.
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    ProtoWriter.WriteString(description, dest);
                }
            }

            // Extension data kept by the event Read is written back last.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes an event. Each of fields 1 to 12 sets the member of the same name that the
        /// writer uses, and any other number is kept as extension data. A non-null instance is
        /// filled in place.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ClanEventProto Read(Assets.Code.Model.Proto.Content.ClanEventProto instance, ProtoReader source)
        {
            int num;
            // Each iteration handles one header. A repeated scalar or string field overwrites its
            // earlier value, while nested fields are handed to their own overloads.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // This twelve-level if chain resolves field 1 in the outermost else and field 12
                // in the innermost one. The innermost if covers every number above 12 as well as
                // unknown ones.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                {
                                    if (num != 6)
                                    {
                                        if (num != 7)
                                        {
                                            if (num != 8)
                                            {
                                                if (num != 9)
                                                {
                                                    if (num != 10)
                                                    {
                                                        if (num != 11)
                                                        {
                                                            if (num != 12)
                                                            {
                                                                if (instance == null)
                                                                {
                                                                    Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                                                    ProtoReader.NoteObject(created, source);
                                                                    instance = created;
                                                                }
                                                                // Unknown event fields are stored here and
                                                                // re-emitted by the event Write after field 12.
                                                                source.AppendExtensionData(instance);
                                                            }
                                                            else
                                                            {
                                                                if (instance == null)
                                                                {
                                                                    Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                                                    ProtoReader.NoteObject(created, source);
                                                                    instance = created;
                                                                }
                                                                // The description string is assigned when it is
                                                                // non-null, and its flag always marks it present.
                                                                string @string = source.ReadString();
                                                                if (@string != null)
                                                                {
                                                                    instance.description = @string;
                                                                }
                                                                instance.descriptionSpecified = true;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (instance == null)
                                                            {
                                                                Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                                                ProtoReader.NoteObject(created, source);
                                                                instance = created;
                                                            }
                                                            // titleId is field 11 and follows the same null
                                                            // guard and flag rule as the other strings.
                                                            string @string = source.ReadString();
                                                            if (@string != null)
                                                            {
                                                                instance.titleId = @string;
                                                            }
                                                            instance.titleIdSpecified = true;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (instance == null)
                                                        {
                                                            Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                                            ProtoReader.NoteObject(created, source);
                                                            instance = created;
                                                        }
                                                        // The current thumbnail is handed to the nested
                                                        // Read. Following the pattern of the Read methods
                                                        // here, an existing object can then be updated
                                                        // instead of replaced when field 10 occurs again.
                                                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto thumbnail = instance.thumbnail;
                                                        // The sub-item token bounds the nested read to this
                                                        // field's length, so the asset-bundle Read stops at
                                                        // the thumbnail's last byte.
                                                        SubItemToken token = ProtoReader.StartSubItem(source);
                                                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto = Read(thumbnail, source);
                                                        ProtoReader.EndSubItem(token, source);
                                                        // The result is assigned only when non-null, so a
                                                        // null result leaves the previous thumbnail in
                                                        // place.
                                                        if (assetBundleEntryProto != null)
                                                        {
                                                            instance.thumbnail = assetBundleEntryProto;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    if (instance == null)
                                                    {
                                                        Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                                        ProtoReader.NoteObject(created, source);
                                                        instance = created;
                                                    }
                                                    // startDate is field 9 and is decoded through the
                                                    // date overload, seeded with the current value in
                                                    // the same way as the thumbnail.
                                                    Assets.Code.Model.Proto.Content.DateProto startDate = instance.startDate;
                                                    SubItemToken token = ProtoReader.StartSubItem(source);
                                                    Assets.Code.Model.Proto.Content.DateProto dateProto = Read(startDate, source);
                                                    ProtoReader.EndSubItem(token, source);
                                                    if (dateProto != null)
                                                    {
                                                        instance.startDate = dateProto;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (instance == null)
                                                {
                                                    Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                                    ProtoReader.NoteObject(created, source);
                                                    instance = created;
                                                }
                                                // showPriority is field 8, a signed 32-bit varint.
                                                // It is stored along with its flag so Write emits it
                                                // again, even at 0.
                                                int num2 = source.ReadInt32();
                                                instance.showPriority = num2;
                                                instance.showPrioritySpecified = true;
                                            }
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                                ProtoReader.NoteObject(created, source);
                                                instance = created;
                                            }
                                            // showDurationBefore is field 7 and is seeded with the
                                            // existing timestamp before the nested read.
                                            Assets.Code.Model.Proto.Content.TimestampProto showDurationBefore = instance.showDurationBefore;
                                            SubItemToken token = ProtoReader.StartSubItem(source);
                                            Assets.Code.Model.Proto.Content.TimestampProto timestampProto = Read(showDurationBefore, source);
                                            ProtoReader.EndSubItem(token, source);
                                            if (timestampProto != null)
                                            {
                                                instance.showDurationBefore = timestampProto;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                            ProtoReader.NoteObject(created, source);
                                            instance = created;
                                        }
                                        // showDurationAfter is field 6. It uses the same timestamp
                                        // overload and assigns the result only when it is
                                        // non-null.
                                        Assets.Code.Model.Proto.Content.TimestampProto showDurationAfter = instance.showDurationAfter;
                                        SubItemToken token = ProtoReader.StartSubItem(source);
                                        Assets.Code.Model.Proto.Content.TimestampProto timestampProto2 = Read(showDurationAfter, source);
                                        ProtoReader.EndSubItem(token, source);
                                        if (timestampProto2 != null)
                                        {
                                            instance.showDurationAfter = timestampProto2;
                                        }
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                        ProtoReader.NoteObject(created, source);
                                        instance = created;
                                    }
                                    // levelDifficulty is field 5 and sets its flag so the writer's
                                    // Specified check includes it.
                                    int num2 = source.ReadInt32();
                                    instance.levelDifficulty = num2;
                                    instance.levelDifficultySpecified = true;
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                    ProtoReader.NoteObject(created, source);
                                    instance = created;
                                }
                                // The leagues are read into the existing list, or into a fresh one
                                // when it is null. Each field-4 element is read by the league Read
                                // with a null instance, so every league is a separate object.
                                List<Assets.Code.Model.Proto.Content.ClanEventLeagueProto> list = instance.leagues;
                                if (list == null)
                                {
                                    list = new List<Assets.Code.Model.Proto.Content.ClanEventLeagueProto>();
                                }
                                // Saving the number lets consecutive field-4 headers be consumed
                                // inside this loop instead of going back through the twelve-level
                                // dispatch.
                                int fieldNumber = source.FieldNumber;
                                do
                                {
                                    SubItemToken token = ProtoReader.StartSubItem(source);
                                    Assets.Code.Model.Proto.Content.ClanEventLeagueProto item = Read((Assets.Code.Model.Proto.Content.ClanEventLeagueProto)null, source);
                                    ProtoReader.EndSubItem(token, source);
                                    list.Add(item);
                                }
                                while (source.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                                ProtoReader.NoteObject(created, source);
                                instance = created;
                            }
                            // The id is field 3, assigned when non-null and always flagged.
                            string @string = source.ReadString();
                            if (@string != null)
                            {
                                instance.id = @string;
                            }
                            instance.idSpecified = true;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The icon is field 2 and is seeded with the current icon before the
                        // nested asset-bundle read.
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto icon = instance.icon;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto2 = Read(icon, source);
                        ProtoReader.EndSubItem(token, source);
                        if (assetBundleEntryProto2 != null)
                        {
                            instance.icon = assetBundleEntryProto2;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // activeDuration is field 1, decoded by the timestamp overload within its own
                    // sub-item bounds.
                    Assets.Code.Model.Proto.Content.TimestampProto activeDuration = instance.activeDuration;
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.Content.TimestampProto timestampProto3 = Read(activeDuration, source);
                    ProtoReader.EndSubItem(token, source);
                    if (timestampProto3 != null)
                    {
                        instance.activeDuration = timestampProto3;
                    }
                }
            }
            // An event with no fields still comes back as a new, registered object rather than
            // null.
            if (instance == null)
            {
                Assets.Code.Model.Proto.Content.ClanEventProto created = new Assets.Code.Model.Proto.Content.ClanEventProto();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a ranking place as two varints: field 1 holds id and field 2 holds points. For
        /// example, id 2 and points 150 give 0x08 0x02 0x10 0x96 0x01, because 150 needs two varint
        /// bytes.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto instance, ProtoWriter dest)
        {
            // A derived type is rejected here too, since only id and points would be written.
            if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto), instance.GetType());
            }
            // The id is an int here, not a string, so it has no null check and only the flag
            // decides whether it is written.
            if (instance.idSpecified)
            {
                int id = instance.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }

            // Points is field 2, with tag (2<<3)|0 = 0x10. Values from 0 to 127 take one byte.
            if (instance.pointsSpecified)
            {
                int points = instance.points;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(points, dest);
            }

            // Extension data from an earlier Read is appended after the two known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a ranking place: field 1 goes to id and field 2 to points, each setting its
        /// flag, and other numbers become extension data.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto Read(Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The two integer branches share this variable. It holds only the most recently
                // decoded value.
                int num2;
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto created = new Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Unknown numbers are kept so that the ranking-place Write can output them
                        // again.
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto created = new Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Points are read as a signed 32-bit varint, so the ten-byte encoding of a
                        // negative number decodes back to the same int.
                        num2 = source.ReadInt32();
                        instance.points = num2;
                        instance.pointsSpecified = true;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto created = new Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The id is field 1, and decoding it marks idSpecified, which is what Write
                    // checks.
                    num2 = source.ReadInt32();
                    instance.id = num2;
                    instance.idSpecified = true;
                }
            }
            // An empty ranking-place message still produces a new object.
            if (instance == null)
            {
                Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto created = new Assets.Code.Model.Proto.Content.ClanEventRankingPlaceProto();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a kick cooldown with the cooldown as varint field 1 and the id as string field
        /// 2. A cooldown of 300 with no id encodes as 0x08 0xAC 0x02.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.Content.ClanKickCooldownProto instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanKickCooldownProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanKickCooldownProto), instance.GetType());
            }
            // The flag alone decides whether cooldown is written, so a cooldown of 0 with the flag
            // set appears as 0x08 0x00.
            if (instance.cooldownSpecified)
            {
                int cooldown = instance.cooldown;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(cooldown, dest);
            }

            // The id is field 2 (tag 0x12) and needs both the flag and a non-null value.
            if (instance.idSpecified)
            {
                string id = instance.id;
                if (id != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(id, dest);
                }
            }

            ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Decodes a kick cooldown: field 1 goes to cooldown and field 2 to id, and other numbers
        /// are kept as extension data.
        /// </summary>
        private static Assets.Code.Model.Proto.Content.ClanKickCooldownProto Read(Assets.Code.Model.Proto.Content.ClanKickCooldownProto instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // The else for field 1 is at the bottom, the field-2 branch sits inside, and all
                // other numbers reach the extension block.
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.ClanKickCooldownProto created = new Assets.Code.Model.Proto.Content.ClanKickCooldownProto();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Unknown fields are stored so that the kick-cooldown Write can re-emit
                        // them after id.
                        source.AppendExtensionData(instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.ClanKickCooldownProto created = new Assets.Code.Model.Proto.Content.ClanKickCooldownProto();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        string @string = source.ReadString();
                        if (@string != null)
                        {
                            instance.id = @string;
                        }
                        instance.idSpecified = true;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.ClanKickCooldownProto created = new Assets.Code.Model.Proto.Content.ClanKickCooldownProto();
                        ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The cooldown is decoded as a signed 32-bit varint and flagged so it is
                    // written again.
                    int num2 = source.ReadInt32();
                    instance.cooldown = num2;
                    instance.cooldownSpecified = true;
                }
            }
            // If the message had no fields, a new object is returned here.
            if (instance == null)
            {
                Assets.Code.Model.Proto.Content.ClanKickCooldownProto created = new Assets.Code.Model.Proto.Content.ClanKickCooldownProto();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Encodes a clan league across six fields in ascending order: icon (1), id (2), max (3),
        /// min (4), name (5) and bucket (6).
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.Content.ClanLeagueProto instance, ProtoWriter dest)
        {
            if (instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanLeagueProto))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanLeagueProto), instance.GetType());
            }
            // The icon is written only when non-null, as a length-delimited sub-item with tag
            // 0x0A.
            Assets.Code.Model.Proto.Content.AssetBundleEntryProto icon = instance.icon;
            if (icon != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(icon, dest);
                Write(icon, dest);
                ProtoWriter.EndSubItem(token, dest);
            }

            if (instance.idSpecified)
            {
                string id = instance.id;
                if (id != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(id, dest);
                }
            }

            // max is field 3 (tag 0x18) and comes before min only because the field numbers
            // ascend. Each bound is written only when its own flag is set, so either one can be
            // absent on its own.
            if (instance.maxSpecified)
            {
                int max = instance.max;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(max, dest);
            }

            // min is field 4 (tag 0x20). For example, min 10 encodes as 0x20 0x0A.
            if (instance.minSpecified)
            {
                int min = instance.min;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(min, dest);
            }

            // The name is field 5 (tag 0x2A) and is skipped when the flag is clear or the value is
            // null.
            if (instance.nameSpecified)
            {
                string name = instance.name;
                if (name != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(name, dest);
                }
            }

            if (instance.bucketSpecified)
            {
                string bucket = instance.bucket;
                if (bucket != null)
                {
                    // The bucket is field 6, with tag (6<<3)|2 = 0x32.
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoWriter.WriteString(bucket, dest);
                }
            }

            // Extension data is written last, after the six known fields.
            ProtoWriter.AppendExtensionData(instance, dest);
        }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
#endregion
