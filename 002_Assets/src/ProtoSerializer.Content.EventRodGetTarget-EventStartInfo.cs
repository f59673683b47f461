/*
 * Converts five event-related message types to and from protobuf wire data for the ProtoSerializer
 * type model. Each type has a Write that emits its known fields in ascending field-number order
 * and then appends any stored unknown fields. It also has a Read that loops over field headers
 * until the reader reports the end of the message, dispatching on the field number. Lists and
 * nested messages are handled by calling the Write or Read overload for the child type, bracketed
 * by StartSubItem and EndSubItem calls. Read creates its target object lazily, registers it with
 * NoteObject, and always returns a non-null instance.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
    // Serializers
    private static void Write(global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact declared type is accepted. A subclass instance makes
            // ThrowUnexpectedSubtype fire before any bytes are written, because this writer knows
            // only this type's fields. obj must be non-null, since GetType is called on it first.
            if(obj.GetType()!=typeof(global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto), obj.GetType());
            {
                // conditions go out as field 1, one length-delimited entry per element rather than
                // a packed block. The reader therefore sees the field-1 header repeated once per
                // item.
                List<global::Assets.Code.Model.Proto.Content.EventConditionProto> tmp;
                {
                    // obj.conditions: serialize list from field 1 of type EventConditionProto
                    tmp = obj.conditions;
                    // A null list writes nothing, and so does an empty one. The wire data cannot
                    // tell the two apart.
                    if(tmp != null) {
                        var toWrite = tmp;
                        foreach(var item in toWrite)
                        {
                            // WireType.String marks a length-prefixed payload. StartSubItem opens
                            // the length-delimited block, the nested Write fills the body, and
                            // EndSubItem closes it using the token. The three calls must stay
                            // paired and in this order for each element.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            Write(item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                        }
                    }
                }
                // goals follow the same per-element layout on field 2, written after every
                // conditions entry, so all field-1 items precede all field-2 items in the output.
                List<global::Assets.Code.Model.Proto.Content.EventNoneGoalProto> tmp2;
                {
                    // obj.goals: serialize list from field 2 of type EventNoneGoalProto
                    tmp2 = obj.goals;
                    if(tmp2 != null) {
                        var toWrite = tmp2;
                        foreach(var item in toWrite)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            Write(item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                        }
                    }
                }
                string tmp3;
                // id is written only when idSpecified is true and the value is non-null. A flagged
                // but null id emits nothing.
                if(obj.idSpecified) {
                    tmp3 = obj.id;
                    if(tmp3 != null) {
                        // obj.id: Normal string field 3
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
                    }
                }
                // Unknown fields that Read's default branch stored on the object are written back
                // here, after the known fields. This lets fields this code has no case for survive
                // a read-then-write cycle.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// obj is either null, so a new instance is built, or an existing instance whose fields are
        /// updated in place by whatever fields appear in the input.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto Read(global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Each handled case uses continue to fetch the next header.
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1: // conditions
                        {
                            // The instance is created only on the first field seen and registered
                            // with NoteObject, so the reader can associate it with the position
                            // being read.
                            if (obj == null) { obj = new global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            var tmp = obj.conditions ?? new List<global::Assets.Code.Model.Proto.Content.EventConditionProto>();
                            // readerIndex holds the current field number, here 1, so the do-while
                            // can keep consuming elements while the next header repeats it. For
                            // example, three consecutive field-1 entries are read in one pass of
                            // this case. A field-1 entry appearing after some other field
                            // re-enters the case later.
                            var readerIndex = source.FieldNumber;
                            do
                            {
                                var item = tmp;
                                // StartSubItem bounds the reader to the element's length prefix.
                                // The child Read's header loop therefore stops at the element's
                                // end instead of running into the parent's remaining fields.
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the EventConditionProto reader build a fresh
                                // element for each entry rather than reusing one.
                                item.Add(Read((global::Assets.Code.Model.Proto.Content.EventConditionProto)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            } while (source.TryReadFieldHeader(readerIndex));
                            continue;
                        }
                    case 2: // goals
                        {
                            if (obj == null) { obj = new global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            var tmp2 = obj.goals ?? new List<global::Assets.Code.Model.Proto.Content.EventNoneGoalProto>();
                            // Same repeated-element loop as conditions, keyed on field number 2,
                            // with each element read by the EventNoneGoalProto overload.
                            var readerIndex = source.FieldNumber;
                            do
                            {
                                var item = tmp2;
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                item.Add(Read((global::Assets.Code.Model.Proto.Content.EventNoneGoalProto)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            } while (source.TryReadFieldHeader(readerIndex));
                            continue;
                        }
                    case 3: // id
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto(), source);
                            // If ReadString yields null, the previous id is kept. Either way
                            // idSpecified becomes true once field 3 is seen. If field 3 appears
                            // twice, the later value wins.
                            string tmp4 = source.ReadString() ?? obj.id;
                            obj.id = tmp4;obj.idSpecified = true;
                            continue;
                        }
                    default:
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto(), source);
                            // Field numbers with no case are stored on obj as extension data
                            // rather than discarded, so Write can emit them again. break leaves
                            // only the switch, and the while loop then reads the next header.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // A message with no fields, such as a zero-length sub-item, still yields a new
            // registered instance, so callers never receive null from this method.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventRodGetTargetProto(), source);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Writes EventRodRedrawPropertyValueTargetProto with the same numbering as
            // EventRodGetTargetProto: conditions as field 1, goals as field 2 and id as field 3.
            // The exact-type check again rejects subclasses.
            if(obj.GetType()!=typeof(global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto), obj.GetType());
            {
                List<global::Assets.Code.Model.Proto.Content.EventConditionProto> tmp;
                {
                    // obj.conditions: serialize list from field 1 of type EventConditionProto
                    tmp = obj.conditions;
                    if(tmp != null) {
                        var toWrite = tmp;
                        // Each condition gets its own field-1 header and length-delimited body, so
                        // list order on the wire matches enumeration order of the list.
                        foreach(var item in toWrite)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            Write(item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                        }
                    }
                }
                List<global::Assets.Code.Model.Proto.Content.EventNoneGoalProto> tmp2;
                {
                    // obj.goals: serialize list from field 2 of type EventNoneGoalProto
                    tmp2 = obj.goals;
                    if(tmp2 != null) {
                        var toWrite = tmp2;
                        // Goals are enumerated after conditions; an element is written by the
                        // EventNoneGoalProto overload inside its own sub-item.
                        foreach(var item in toWrite)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            Write(item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                        }
                    }
                }
                string tmp3;
                // Presence of id is governed by idSpecified, and a null value is skipped even when
                // the flag is set.
                if(obj.idSpecified) {
                    tmp3 = obj.id;
                    if(tmp3 != null) {
                        // obj.id: Normal string field 3
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
                    }
                }
                // Extension data captured on an earlier read is re-emitted last.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Mirrors the EventRodGetTargetProto reader field for field. The two types differ only in
        /// the concrete class created when obj is null.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto Read(global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1: // conditions
                        {
                            if (obj == null) { obj = new global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            var tmp = obj.conditions ?? new List<global::Assets.Code.Model.Proto.Content.EventConditionProto>();
                            // The loop keys on the current field number, so runs of consecutive
                            // entries for field 1 are consumed without returning to the switch.
                            var readerIndex = source.FieldNumber;
                            do
                            {
                                var item = tmp;
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                item.Add(Read((global::Assets.Code.Model.Proto.Content.EventConditionProto)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            } while (source.TryReadFieldHeader(readerIndex));
                            continue;
                        }
                    case 2: // goals
                        {
                            if (obj == null) { obj = new global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            var tmp2 = obj.goals ?? new List<global::Assets.Code.Model.Proto.Content.EventNoneGoalProto>();
                            var readerIndex = source.FieldNumber;
                            do
                            {
                                var item = tmp2;
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each goal is read inside its own bounded sub-item, so a
                                // malformed element length affects only where that element ends.
                                item.Add(Read((global::Assets.Code.Model.Proto.Content.EventNoneGoalProto)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            } while (source.TryReadFieldHeader(readerIndex));
                            continue;
                        }
                    case 3: // id
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto(), source);
                            // A null result from ReadString falls back to the current id, and the
                            // flag is set regardless.
                            string tmp4 = source.ReadString() ?? obj.id;
                            obj.id = tmp4;obj.idSpecified = true;
                            continue;
                        }
                    default:
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto(), source);
                            // Unknown fields are kept as extension data for a later Write.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // Guarantees a non-null result even for empty input.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventRodRedrawPropertyValueTargetProto(), source);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.Content.EventScheduleProto obj, global::ProtoBuf.ProtoWriter dest)
        {
            // EventScheduleProto uses fields 1 to 5: events as a repeated submessage, id as a
            // string, lengthInDays and repeatCount as int32 varints, and startData as a single
            // submessage.
            if(obj.GetType()!=typeof(global::Assets.Code.Model.Proto.Content.EventScheduleProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventScheduleProto), obj.GetType());
            {
                List<global::Assets.Code.Model.Proto.Content.ScheduledEventProto> tmp;
                {
                    // obj.events: serialize list from field 1 of type ScheduledEventProto
                    tmp = obj.events;
                    // A null events list writes no field-1 entries at all; each non-null list
                    // element becomes one length-delimited entry.
                    if(tmp != null) {
                        var toWrite = tmp;
                        foreach(var item in toWrite)
                        {
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                            var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                            Write(item, dest);
                            global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                        }
                    }
                }
                string tmp2;
                // id here is field 2, and it is written only when idSpecified is true and the
                // value is non-null.
                if(obj.idSpecified) {
                    tmp2 = obj.id;
                    if(tmp2 != null) {
                        // obj.id: Normal string field 2
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
                    }
                }
                int tmp3;
                // The int is written whenever lengthInDaysSpecified is set, including zero. For
                // example, 0 with the flag set emits the field-3 header plus one zero byte. A
                // negative value is encoded as a sign-extended varint and takes ten bytes.
                if(obj.lengthInDaysSpecified) {
                    tmp3 = obj.lengthInDays;
                    {
                        // obj.lengthInDays: Normal int32 field 3
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
                    }
                }
                int tmp4;
                // repeatCount follows the same flag rule on field 4. An unflagged value is omitted
                // even when non-zero.
                if(obj.repeatCountSpecified) {
                    tmp4 = obj.repeatCount;
                    {
                        // obj.repeatCount: Normal int32 field 4
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
                    }
                }
                global::Assets.Code.Model.Proto.Content.DateProto tmp5;
                {
                    tmp5 = obj.startData;
                    // startData has no Specified flag, so null alone means absent. A non-null
                    // DateProto is nested as field 5.
                    if(tmp5 != null) {
                        // obj.startData: Normal submessage field 5
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
                        Write(tmp5, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
                // Unknown fields kept from a previous read are appended after field 5.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Reads EventScheduleProto fields in whatever order they arrive, setting each Specified
        /// flag as its field is seen.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.EventScheduleProto Read(global::Assets.Code.Model.Proto.Content.EventScheduleProto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1: // events
                        {
                            if (obj == null) { obj = new global::Assets.Code.Model.Proto.Content.EventScheduleProto(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
                            var tmp = obj.events ?? new List<global::Assets.Code.Model.Proto.Content.ScheduledEventProto>();
                            // Consecutive field-1 entries are read in one pass, each as a separate
                            // ScheduledEventProto built from null.
                            var readerIndex = source.FieldNumber;
                            do
                            {
                                var item = tmp;
                                var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                item.Add(Read((global::Assets.Code.Model.Proto.Content.ScheduledEventProto)null, source));
                                global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            } while (source.TryReadFieldHeader(readerIndex));
                            continue;
                        }
                    case 2: // id
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleProto(), source);
                            // The id falls back to the existing value when ReadString yields null,
                            // then idSpecified is set.
                            string tmp2 = source.ReadString() ?? obj.id;
                            obj.id = tmp2;obj.idSpecified = true;
                            continue;
                        }
                    case 3: // lengthInDays
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleProto(), source);
                            // ReadInt32 decodes the varint. Setting lengthInDaysSpecified means a
                            // later Write emits the value even when it is zero.
                            int tmp3 = source.ReadInt32();
                            obj.lengthInDays = tmp3;obj.lengthInDaysSpecified = true;
                            continue;
                        }
                    case 4: // repeatCount
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleProto(), source);
                            // Same as lengthInDays: the value is stored and the flag is raised, so
                            // 0 read from the wire stays distinguishable from absent.
                            int tmp4 = source.ReadInt32();
                            obj.repeatCount = tmp4;obj.repeatCountSpecified = true;
                            continue;
                        }
                    case 5: // startData
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleProto(), source);
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The current startData is passed in, so the DateProto reader receives
                            // the existing instance, if any, instead of null. The sub-item bounds
                            // keep that reader inside field 5's payload.
                            var tmp5 = Read((global::Assets.Code.Model.Proto.Content.DateProto)obj.startData, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            // The result is assigned only when non-null, so an existing startData
                            // is never cleared by this case.
                            if (tmp5 != null) obj.startData = tmp5;
                            continue;
                        }
                    default:
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleProto(), source);
                            // Unknown field numbers become extension data, and the header loop
                            // continues.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // Empty input still returns a fresh EventScheduleProto.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleProto(), source);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto obj, global::ProtoBuf.ProtoWriter dest)
        {
            // EventScheduleRangeProto holds only three int32 fields: duration as 1, startDay as 2
            // and startSecond as 3. Each one is guarded by its own Specified flag.
            if(obj.GetType()!=typeof(global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto), obj.GetType());
            {
                int tmp;
                // duration is written only when durationSpecified is true. For example, duration =
                // 30 with the flag set emits the field-1 varint header followed by the single byte
                // 30.
                if(obj.durationSpecified) {
                    tmp = obj.duration;
                    {
                        // obj.duration: Normal int32 field 1
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
                    }
                }
                int tmp2;
                // startDay follows the same flag rule on field 2, independent of whether duration
                // was written.
                if(obj.startDaySpecified) {
                    tmp2 = obj.startDay;
                    {
                        // obj.startDay: Normal int32 field 2
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
                    }
                }
                int tmp3;
                // startSecond is field 3. Any subset of the three fields may appear, including
                // none.
                if(obj.startSecondSpecified) {
                    tmp3 = obj.startSecond;
                    {
                        // obj.startSecond: Normal int32 field 3
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
                    }
                }
                // With no flags set and no extension data, the message body is empty, zero bytes.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Each int case reads a varint and raises the matching Specified flag. Absent fields leave
        /// both value and flag as they were on the incoming obj.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto Read(global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1: // duration
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto(), source);
                            int tmp = source.ReadInt32();
                            // A repeated field 1 overwrites the earlier duration, so the last
                            // occurrence wins.
                            obj.duration = tmp;obj.durationSpecified = true;
                            continue;
                        }
                    case 2: // startDay
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto(), source);
                            int tmp2 = source.ReadInt32();
                            // startDay is taken as a signed int32 varint and its flag is set.
                            obj.startDay = tmp2;obj.startDaySpecified = true;
                            continue;
                        }
                    case 3: // startSecond
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto(), source);
                            int tmp3 = source.ReadInt32();
                            // startSecond is stored the same way. No range check is made on any of
                            // the three values.
                            obj.startSecond = tmp3;obj.startSecondSpecified = true;
                            continue;
                        }
                    default:
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto(), source);
                            // Unrecognised fields are preserved on obj for re-emission.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty range message still produces a non-null object.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventScheduleRangeProto(), source);
            return obj;
        }
        private static void Write(global::Assets.Code.Model.Proto.Content.EventStartInfoProto obj, global::ProtoBuf.ProtoWriter dest)
        {
            // EventStartInfoProto carries four optional submessages: startDate as DateProto in
            // field 1, then activeDuration, showDurationBefore and showDurationAfter as
            // TimestampProto in fields 2 to 4.
            if(obj.GetType()!=typeof(global::Assets.Code.Model.Proto.Content.EventStartInfoProto)) ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.EventStartInfoProto), obj.GetType());
            {
                global::Assets.Code.Model.Proto.Content.DateProto tmp;
                {
                    tmp = obj.startDate;
                    // Presence is decided by null alone. A non-null startDate is written as a
                    // length-delimited sub-item.
                    if(tmp != null) {
                        // obj.startDate: Normal submessage field 1
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                        Write(tmp, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
                global::Assets.Code.Model.Proto.Content.TimestampProto tmp2;
                {
                    tmp2 = obj.activeDuration;
                    // activeDuration is nested through the TimestampProto writer. The token from
                    // StartSubItem must reach EndSubItem so the length is completed.
                    if(tmp2 != null) {
                        // obj.activeDuration: Normal submessage field 2
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                        Write(tmp2, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
                global::Assets.Code.Model.Proto.Content.TimestampProto tmp3;
                {
                    tmp3 = obj.showDurationBefore;
                    // showDurationBefore is field 3 and is skipped when null.
                    if(tmp3 != null) {
                        // obj.showDurationBefore: Normal submessage field 3
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
                        Write(tmp3, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
                global::Assets.Code.Model.Proto.Content.TimestampProto tmp4;
                {
                    tmp4 = obj.showDurationAfter;
                    // showDurationAfter is field 4 and is emitted last among the known fields.
                    if(tmp4 != null) {
                        // obj.showDurationAfter: Normal submessage field 4
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                        var tok = global::ProtoBuf.ProtoWriter.StartSubItem(tmp4, dest);
                        Write(tmp4, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                    }
                }
                // Stored unknown fields follow the four submessages.
                global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
            }
        }
        /// <summary>
        /// Each case reads one nested message within sub-item bounds and merges it into the
        /// matching property.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.EventStartInfoProto Read(global::Assets.Code.Model.Proto.Content.EventStartInfoProto obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while((num = source.ReadFieldHeader()) > 0)
            {
                switch(num)
                {
                    case 1: // startDate
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventStartInfoProto(), source);
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // The existing startDate is handed to the DateProto reader, so that
                            // reader receives the existing instance, when present, rather than
                            // null.
                            var tmp = Read((global::Assets.Code.Model.Proto.Content.DateProto)obj.startDate, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            // A null result leaves startDate unchanged rather than clearing it.
                            if (tmp != null) obj.startDate = tmp;
                            continue;
                        }
                    case 2: // activeDuration
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventStartInfoProto(), source);
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Same merge pattern for activeDuration, using the TimestampProto
                            // reader.
                            var tmp2 = Read((global::Assets.Code.Model.Proto.Content.TimestampProto)obj.activeDuration, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            if (tmp2 != null) obj.activeDuration = tmp2;
                            continue;
                        }
                    case 3: // showDurationBefore
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventStartInfoProto(), source);
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // showDurationBefore is read within its own length-bounded sub-item.
                            var tmp3 = Read((global::Assets.Code.Model.Proto.Content.TimestampProto)obj.showDurationBefore, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            if (tmp3 != null) obj.showDurationBefore = tmp3;
                            continue;
                        }
                    case 4: // showDurationAfter
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventStartInfoProto(), source);
                            var tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // showDurationAfter is read the same way, with the current value
                            // passed in.
                            var tmp4 = Read((global::Assets.Code.Model.Proto.Content.TimestampProto)obj.showDurationAfter, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            if (tmp4 != null) obj.showDurationAfter = tmp4;
                            continue;
                        }
                    default:
                        {
                            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventStartInfoProto(), source);
                            // Unknown fields are stored on obj, and the loop continues with the
                            // next header.
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // Returns a new instance when the input held no fields, so the result is never null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.EventStartInfoProto(), source);
            return obj;
        }
}
