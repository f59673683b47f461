/*
 * Converts several message types to and from the protocol-buffer wire format through
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload first rejects
 * subclasses, then emits fields in ascending field-number order, skips any null reference field,
 * and ends by writing back stored extension data. Each Read overload loops over field headers and
 * creates the instance on the first field it sees. It dispatches on field number, stores unknown
 * fields as extension data, and returns an empty instance for an empty payload. Nested messages
 * are length-framed with StartSubItem/EndSubItem and handed to the matching overload, so the
 * overloads call each other recursively through C# overload resolution.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto;

    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a ClaimOpenedTimedBoosterRequest whose only known field is field 1, an Int32
        /// index. When a is null, a new instance is created and returned. When a is non-null,
        /// fields found in the stream overwrite that object and the same object is returned.
        /// </summary>
        private static Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest Read(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest a, ProtoBuf.ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns 0 when the current message or sub-item ends, so the loop
            // stops at the message boundary and not at the end of the whole stream.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case (int)1:
                        {
                            // The instance is built on the first field and registered with the
                            // reader through NoteObject before any value is stored.
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest(), b);
                            // The value is read as a varint. If field 1 repeats, the later value
                            // wins because each read overwrites index.
                            var c = b.ReadInt32();
                            a.index = c;
                            continue;
                        }
                    default:
                        {
                            // Any field number other than 1 is kept as raw extension data on the
                            // instance, so data from a newer schema survives a read and a later
                            // write. The instance must exist before it can hold that data, which
                            // is why it is created first here as well.
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest(), b);
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            }
            // Handles a payload with no fields at all: the loop never runs, so without this step a
            // null a would be returned unchanged.
            if (object.ReferenceEquals(a, null))
                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest(), b);
            return a;
        }
        /// <summary>
        /// Encodes a ClaimRewardPartReply as field 1 (Int64 claimedRewardId) and field 2 (Int32
        /// claimedPartId). Both fields are written on every call, including when they are zero.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.ClaimRewardPartReply a, ProtoBuf.ProtoWriter b)
        {
            // Only the exact type is accepted. A derived instance throws instead of being written
            // without its extra members.
            if (a.GetType() != typeof(Assets.Code.Model.Proto.ClaimRewardPartReply))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRewardPartReply), a.GetType());
            {
                var c = a.claimedRewardId;
                // A Variant header is (field << 3) | 0, so field 1 gives the single byte 0x08 and
                // field 2 gives 0x10. A claimedRewardId of 300 then follows as the two varint
                // bytes 0xAC 0x02.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt64(c, b);
                var d = a.claimedPartId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(d, b);
            }
            // Writes back any unknown fields that an earlier Read stored on this object, after the
            // known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Mirror of the Write above. Fields may arrive in any order, and a field that is absent
        /// keeps the value the instance already had, or its default on a new instance.
        /// </summary>
        private static Assets.Code.Model.Proto.ClaimRewardPartReply Read(Assets.Code.Model.Proto.ClaimRewardPartReply a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case (int)1:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartReply(), b);
                            var c = b.ReadInt64();
                            a.claimedRewardId = c;
                            continue;
                        }
                    case (int)2:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartReply(), b);
                            var c = b.ReadInt32();
                            a.claimedPartId = c;
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartReply(), b);
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(a, null))
                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartReply(), b);
            return a;
        }
        /// <summary>
        /// Encodes a ClaimRewardPartRequest: rewardId as Int64 field 1, partId as Int32 field 2,
        /// then each entry of draftedLures as a nested message in field 3.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.ClaimRewardPartRequest a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(Assets.Code.Model.Proto.ClaimRewardPartRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRewardPartRequest), a.GetType());
            {
                var d = a.rewardId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                // The Int64 and Int32 fields are always written, even when zero. A negative partId
                // becomes a sign-extended varint of ten bytes.
                ProtoBuf.ProtoWriter.WriteInt64(d, b);
                var e = a.partId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(e, b);
                // A null list and an empty list both produce no field-3 records, so a reader
                // cannot tell them apart.
                if (a.draftedLures != null)
                {
                    var c = a.draftedLures;
                    foreach (var f in c)
                    {
                        // Repeated message fields are not packed: each element gets its own header
                        // byte 0x1A ((3 << 3) | 2), so three lures give three separate field-3
                        // records.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken a2;
                        // StartSubItem reserves the length prefix for the nested message, and
                        // EndSubItem fills it in once the element's bytes are known. The two calls
                        // must stay paired around the nested Write.
                        a2 = ProtoBuf.ProtoWriter.StartSubItem(f, b);
                        // Overload resolution picks the ClaimRewardSingleDraftLures writer defined
                        // further down, which writes the element's own fields inside this frame.
                        Write(f, b);
                        ProtoBuf.ProtoWriter.EndSubItem(a2, b);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes a ClaimRewardPartRequest. Fields 1 and 2 overwrite scalars, field 3 decodes
        /// nested lure messages, and anything else goes to extension data.
        /// </summary>
        private static Assets.Code.Model.Proto.ClaimRewardPartRequest Read(Assets.Code.Model.Proto.ClaimRewardPartRequest a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case (int)1:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartRequest(), b);
                            var c = b.ReadInt64();
                            a.rewardId = c;
                            continue;
                        }
                    case (int)2:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartRequest(), b);
                            var c = b.ReadInt32();
                            a.partId = c;
                            continue;
                        }
                    case (int)3:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartRequest(), b);
                            // When draftedLures is null, a new list is created here. Decoded
                            // entries are added to whatever list this variable holds.
                            var to = a.draftedLures;
                            if (to == null)
                                to = new List<Assets.Code.Model.Proto.ClaimRewardSingleDraftLures>();
                            {
                                // The current field number is remembered so the loop below keeps
                                // going only while the next header has that same number.
                                var field = b.FieldNumber;
                                // The do-while consumes a run of adjacent field-3 records in one
                                // pass. TryReadFieldHeader moves past the next header only when it
                                // matches, otherwise it leaves that header for the outer loop. A
                                // field-3 record that shows up later, after other fields, enters
                                // this case again.
                                do
                                {
                                    var subItemParent = to;
                                    {
                                        // Each element is length-delimited. StartSubItem limits
                                        // the reader to that element's bytes so the nested Read
                                        // stops at its end, and EndSubItem restores the outer
                                        // limit.
                                        var a2 = ProtoBuf.ProtoReader.StartSubItem(b);
                                        // Passing null makes the nested Read create a fresh
                                        // ClaimRewardSingleDraftLures for each element instead of
                                        // reusing one.
                                        var c = ProtoSerializer.Read((Assets.Code.Model.Proto.ClaimRewardSingleDraftLures)null, b);
                                        ProtoBuf.ProtoReader.EndSubItem(a2, b);
                                        subItemParent.Add(c);
                                    }
                                }
                                while (b.TryReadFieldHeader(field));
                            }
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartRequest(), b);
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(a, null))
                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardPartRequest(), b);
            return a;
        }
        /// <summary>
        /// Encodes one draft-lure entry: draftId as Int32 field 1, which is always written, then
        /// lure as string field 2 only when it is non-null.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.ClaimRewardSingleDraftLures a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(Assets.Code.Model.Proto.ClaimRewardSingleDraftLures))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRewardSingleDraftLures), a.GetType());
            {
                var c = a.draftId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(c, b);
                if (a.lure != null)
                {
                    var d = a.lure;
                    // Strings use wire type String (length-delimited), so field 2 starts with
                    // header byte 0x12 followed by the UTF-8 byte length and the bytes.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(d, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes one draft-lure entry. It stops at the end of the sub-item window that the caller
        /// opened with StartSubItem.
        /// </summary>
        private static Assets.Code.Model.Proto.ClaimRewardSingleDraftLures Read(Assets.Code.Model.Proto.ClaimRewardSingleDraftLures a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case (int)1:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardSingleDraftLures(), b);
                            var c = b.ReadInt32();
                            a.draftId = c;
                            continue;
                        }
                    case (int)2:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardSingleDraftLures(), b);
                            var c = b.ReadString();
                            // A null result from ReadString leaves lure as it was, so an existing
                            // value is never replaced by null.
                            if (c != null)
                                a.lure = c;
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardSingleDraftLures(), b);
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(a, null))
                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRewardSingleDraftLures(), b);
            return a;
        }
        /// <summary>
        /// ClaimRodoReply has no known fields. Only extension data is written, so an instance
        /// without any produces a zero-length message.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.ClaimRodoReply a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(Assets.Code.Model.Proto.ClaimRodoReply))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRodoReply), a.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        private static Assets.Code.Model.Proto.ClaimRodoReply Read(Assets.Code.Model.Proto.ClaimRodoReply a, ProtoBuf.ProtoReader b)
        {
            int num;
            // Without a switch, every field header that arrives is stored as extension data. The
            // loop still has to consume each field so it can reach the end of the message.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (object.ReferenceEquals(a, null))
                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRodoReply(), b);
                b.AppendExtensionData(a);
            }
            if (object.ReferenceEquals(a, null))
                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRodoReply(), b);
            return a;
        }
        /// <summary>
        /// Same shape as ClaimRodoReply: type check, then extension data only.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.ClaimRodoRequest a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(Assets.Code.Model.Proto.ClaimRodoRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRodoRequest), a.GetType());
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// As with ClaimRodoReply, every incoming field is kept as extension data, and an empty
        /// payload still returns a new instance.
        /// </summary>
        private static Assets.Code.Model.Proto.ClaimRodoRequest Read(Assets.Code.Model.Proto.ClaimRodoRequest a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (object.ReferenceEquals(a, null))
                    ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRodoRequest(), b);
                b.AppendExtensionData(a);
            }
            if (object.ReferenceEquals(a, null))
                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimRodoRequest(), b);
            return a;
        }
        /// <summary>
        /// Encodes ClaimTutorialStepReply: the bool result as field 1, which is always written,
        /// then the optional strings stepId (field 2) and miniStepId (field 3).
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.ClaimTutorialStepReply a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(Assets.Code.Model.Proto.ClaimTutorialStepReply))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimTutorialStepReply), a.GetType());
            {
                var d = a.result;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                // A bool is written as a one-byte varint, 0 or 1, after header 0x08, so a false
                // result still costs two bytes on the wire.
                ProtoBuf.ProtoWriter.WriteBoolean(d, b);
                // Null strings are left out entirely, while an empty string is still written as a
                // header and a zero length.
                if (a.stepId != null)
                {
                    var e = a.stepId;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(e, b);
                }
                if (a.miniStepId != null)
                {
                    var f = a.miniStepId;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    ProtoBuf.ProtoWriter.WriteString(f, b);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the reply. Field 1 overwrites result, and fields 2 and 3 replace their strings
        /// only when ReadString gives a non-null value.
        /// </summary>
        private static Assets.Code.Model.Proto.ClaimTutorialStepReply Read(Assets.Code.Model.Proto.ClaimTutorialStepReply a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case (int)1:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepReply(), b);
                            var c = b.ReadBoolean();
                            a.result = c;
                            continue;
                        }
                    case (int)2:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepReply(), b);
                            var c = b.ReadString();
                            if (c != null)
                                a.stepId = c;
                            continue;
                        }
                    case (int)3:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepReply(), b);
                            var c = b.ReadString();
                            if (c != null)
                                a.miniStepId = c;
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepReply(), b);
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(a, null))
                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepReply(), b);
            return a;
        }
        /// <summary>
        /// Encodes ClaimTutorialStepRequest, whose three fields are all strings. Each one is
        /// written only when non-null, so an all-null request holds nothing but extension data.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.ClaimTutorialStepRequest a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(Assets.Code.Model.Proto.ClaimTutorialStepRequest))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimTutorialStepRequest), a.GetType());
            if (a.id != null)
            {
                var d = a.id;
                // Field 1 uses header 0x0A ((1 << 3) | 2). Fields 2 and 3 follow in order as 0x12
                // and 0x1A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(d, b);
            }
            if (a.stepId != null)
            {
                var e = a.stepId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(e, b);
            }
            if (a.miniStepId != null)
            {
                var f = a.miniStepId;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                ProtoBuf.ProtoWriter.WriteString(f, b);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
        /// <summary>
        /// Decodes the request. Any of the three strings that is missing from the stream keeps its
        /// previous value.
        /// </summary>
        private static Assets.Code.Model.Proto.ClaimTutorialStepRequest Read(Assets.Code.Model.Proto.ClaimTutorialStepRequest a, ProtoBuf.ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case (int)1:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepRequest(), b);
                            var c = b.ReadString();
                            if (c != null)
                                a.id = c;
                            continue;
                        }
                    case (int)2:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepRequest(), b);
                            var c = b.ReadString();
                            if (c != null)
                                a.stepId = c;
                            continue;
                        }
                    case (int)3:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepRequest(), b);
                            var c = b.ReadString();
                            if (c != null)
                                a.miniStepId = c;
                            continue;
                        }
                    default:
                        {
                            if (object.ReferenceEquals(a, null))
                                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepRequest(), b);
                            b.AppendExtensionData(a);
                            continue;
                        }
                }
            }
            if (object.ReferenceEquals(a, null))
                ProtoBuf.ProtoReader.NoteObject(a = new Assets.Code.Model.Proto.ClaimTutorialStepRequest(), b);
            return a;
        }
        /// <summary>
        /// Encodes ClanAnnouncement. orderNo and secondsSinceCreation are written on every call.
        /// author, subject and authorLastActivityInfo are nested messages written only when
        /// non-null. type is an enum that is always written. newRole is written only when
        /// newRoleSpecified is set.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.ClanAnnouncement a, ProtoBuf.ProtoWriter b)
        {
            if (a.GetType() != typeof(Assets.Code.Model.Proto.ClanAnnouncement))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClanAnnouncement), a.GetType());
            {
                var f = a.orderNo;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
                // orderNo is written as an Int64 varint, so values above the Int32 range still
                // encode in one field.
                ProtoBuf.ProtoWriter.WriteInt64(f, b);
                var g = a.secondsSinceCreation;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
                ProtoBuf.ProtoWriter.WriteInt32(g, b);
                // author is framed as a length-delimited sub-message, and its contents come from
                // the Write overload that matches its type.
                if (a.author != null)
                {
                    var h = a.author;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
                    // Each nested field declares its own token c inside a separate block, so the
                    // three sub-message writes do not share or clash over one variable.
                    ProtoBuf.SubItemToken c;
                    c = ProtoBuf.ProtoWriter.StartSubItem(h, b);
                    Write(h, b);
                    ProtoBuf.ProtoWriter.EndSubItem(c, b);
                }
                {
                    var i = a.type;
                    // The header is written before the value is checked. The switch then writes
                    // the enum's underlying integer as the varint payload.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
                    // Only the six listed announcement types can be written. Each case casts the
                    // enum member to int, so the wire value is whatever integer that member is
                    // declared with.
                    switch (i)
                    {
                        case Assets.Code.Model.Proto.ClanAnnouncement.Type.ADMIN_BANNED:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanAnnouncement.Type.ADMIN_BANNED, b);
                                break;
                            }
                        case Assets.Code.Model.Proto.ClanAnnouncement.Type.ADMIN_PROFANITY_NICKNAME:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanAnnouncement.Type.ADMIN_PROFANITY_NICKNAME, b);
                                break;
                            }
                        case Assets.Code.Model.Proto.ClanAnnouncement.Type.CHANGE_ROLE:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanAnnouncement.Type.CHANGE_ROLE, b);
                                break;
                            }
                        case Assets.Code.Model.Proto.ClanAnnouncement.Type.COMMENT:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanAnnouncement.Type.COMMENT, b);
                                break;
                            }
                        case Assets.Code.Model.Proto.ClanAnnouncement.Type.KICK:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanAnnouncement.Type.KICK, b);
                                break;
                            }
                        case Assets.Code.Model.Proto.ClanAnnouncement.Type.PLAYER_LEFT:
                            {
                                ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanAnnouncement.Type.PLAYER_LEFT, b);
                                break;
                            }
                        // Any value outside the listed members, such as an integer cast into the
                        // enum, makes ThrowEnumException throw. In that case nothing is written
                        // for the value and serialization stops.
                        default:
                            ProtoBuf.ProtoWriter.ThrowEnumException(b, i);
                            break;
                    }
                    if (a.subject != null)
                    {
                        var j = a.subject;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken c;
                        c = ProtoBuf.ProtoWriter.StartSubItem(j, b);
                        Write(j, b);
                        ProtoBuf.ProtoWriter.EndSubItem(c, b);
                    }
                    // newRole is a value type that cannot be null, so the separate
                    // newRoleSpecified flag decides whether field 6 is sent. When the flag is
                    // false, the field is absent even if newRole holds a value.
                    if (a.newRoleSpecified)
                    {
                        var k = a.newRole;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
                        // Only CO_LEADER, MEMBER, LEADER and ELDER can be written, each as its
                        // underlying integer. Any other value throws in the same way as the type
                        // field above.
                        switch (k)
                        {
                            case Assets.Code.Model.Proto.ClanRole.CO_LEADER:
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanRole.CO_LEADER, b);
                                    break;
                                }
                            case Assets.Code.Model.Proto.ClanRole.MEMBER:
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanRole.MEMBER, b);
                                    break;
                                }
                            case Assets.Code.Model.Proto.ClanRole.LEADER:
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanRole.LEADER, b);
                                    break;
                                }
                            case Assets.Code.Model.Proto.ClanRole.ELDER:
                                {
                                    ProtoBuf.ProtoWriter.WriteInt32((int)Assets.Code.Model.Proto.ClanRole.ELDER, b);
                                    break;
                                }
                            default:
                                ProtoBuf.ProtoWriter.ThrowEnumException(b, k);
                                break;
                        }
                    }
                    // authorLastActivityInfo is optional field 7, written as a nested message with
                    // the same StartSubItem/EndSubItem framing as author and subject.
                    if (a.authorLastActivityInfo != null)
                    {
                        var l = a.authorLastActivityInfo;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
                        ProtoBuf.SubItemToken c;
                        c = ProtoBuf.ProtoWriter.StartSubItem(l, b);
                        Write(l, b);
                        ProtoBuf.ProtoWriter.EndSubItem(c, b);
                    }
                }
            }
            // Extension data always comes after every known field, whichever optional fields were
            // skipped above.
            ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
        }
    }
