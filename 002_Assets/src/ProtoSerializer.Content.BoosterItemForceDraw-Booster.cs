/*
 * Converts several booster content records to and from the protobuf binary format through
 * hand-written Read and Write overloads, one pair per record type, chosen by overload resolution
 * on the instance type. Each Write emits the record's fields in ascending field-number order.
 * Nested records are length-prefixed, and any stored extension data is appended last. Each Read
 * loops over field headers, lazily creating the target object, and merges nested records into
 * objects already present. A booster record's Write and Read call into the params pack, which
 * calls into params refs, so one top-level call walks the whole tree.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads or merges a BoosterItemForceDrawProto from the reader's current message. When instance
    /// is non-null, fields found in the stream overwrite or extend it; when null, an object is
    /// created only once something needs it. Fields 1, 2 and 3 map to defaultDrawnBooster,
    /// drawnBoostersByFishery and time; any other number is kept as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto Read(Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns zero once the current message or sub-item is exhausted, so the
        // loop stops at the end of this record and never reads into the parent's remaining bytes.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Dispatch goes through nested inequality tests rather than a switch. Each numbered
            // branch handles exactly one field, and the innermost else catches every unknown
            // number.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        // Every branch repeats this lazy creation so that a caller passing null
                        // still gets a populated object. NoteObject registers the new object with
                        // the reader before any of its fields are filled.
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto created = new Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }

                        // Unknown fields are not discarded: the reader consumes the field's
                        // payload and stores it on the IExtensible instance. A later Write of this
                        // type hands it back through ProtoWriter.AppendExtensionData, so
                        // round-trips keep fields this code does not know.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto created = new Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }

                        // Passing the current time object into the nested Read merges the incoming
                        // fields into it instead of replacing it. Only fields present in the
                        // stream change.
                        Assets.Code.Model.Proto.Content.MinMaxProto existing = instance.time;
                        // StartSubItem limits the reader to the length-prefixed bytes of the
                        // nested message, so the nested Read's header loop ends at that boundary.
                        // EndSubItem must be called with the same token to restore the outer
                        // limit, in that order.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        Assets.Code.Model.Proto.Content.MinMaxProto read = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        Assets.Code.Model.Proto.Content.MinMaxProto result = read;
                        // The existing value is only replaced when the nested Read produced an
                        // object, so a null result never clears a time value set earlier.
                        if (result != null)
                        {
                            instance.time = result;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto created = new Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }

                    // Repeated entries are gathered into the instance's current list when it has
                    // one, so reading into a populated object appends rather than replaces.
                    List<Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto> list = instance.drawnBoostersByFishery;
                    if (list == null)
                    {
                        list = new List<Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto>();
                    }

                    // The field number is captured once so the do-while can keep pulling entries
                    // of this same field. TryReadFieldHeader only consumes the next header when
                    // its number matches; otherwise it leaves the header for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read with a null instance, so every entry becomes a
                        // freshly created object rather than a merge into an earlier one. For
                        // example, three consecutive field-2 entries yield three new objects added
                        // in stream order.
                        Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto drawnBoosterByFisheryProto = Read((Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(drawnBoosterByFisheryProto);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (instance == null)
                {
                    Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto created = new Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }

                // On the wire a string field is length-prefixed UTF-8. A null result leaves the
                // previous value in place, but the Specified flag is still set because the field
                // was present.
                string text = reader.ReadString();
                if (text != null)
                {
                    instance.defaultDrawnBooster = text;
                }
                instance.defaultDrawnBoosterSpecified = true;
            }
        }

        // A message with no fields at all, or an empty sub-item, never enters a branch. This
        // creates a default object so callers always receive a non-null result.
        if (instance == null)
        {
            Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto created = new Assets.Code.Model.Proto.Content.BoosterItemForceDrawProto();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Serializes a BoosterParamsPackProto: the optional default params id as field 1, then one
    /// nested entry per element of paramsForFishery (field 2) and paramsForLeague (field 3), then
    /// any extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.BoosterParamsPackProto instance, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws through
        // ThrowUnexpectedSubtype rather than being written with a layout that would drop its extra
        // members.
        if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterParamsPackProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterParamsPackProto), ((object)instance).GetType());
        }

        // The id is written only when both the Specified flag is true and the value is non-null. A
        // flagged null string therefore produces nothing instead of an empty field.
        if (instance.defaultParamsIdSpecified)
        {
            string text = instance.defaultParamsId;
            if (text != null)
            {
                // Field 1 with the length-delimited wire type gives the header byte (1 << 3) | 2 =
                // 0x0A, followed by the string's byte length and its UTF-8 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        // A null list writes nothing. An empty list also writes nothing, and the protobuf format
        // cannot tell the two apart, so both read back the same way.
        List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto> paramsForFishery = instance.paramsForFishery;
        if (paramsForFishery != null)
        {
            // The list's struct enumerator is disposed in the finally block, so an exception
            // thrown while writing an element still releases it.
            List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto>.Enumerator enumerator = paramsForFishery.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.BoosterParamsRefProto current = enumerator.Current;
                    // Repeated nested messages are written unpacked: each element gets its own
                    // header, here (2 << 3) | 2 = 0x12. This is why Read loops with
                    // TryReadFieldHeader on the same number.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    // StartSubItem opens a length-prefixed region for the element, and EndSubItem
                    // with the matching token closes it and settles the length. The nested Write
                    // must run strictly between the two calls.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }

        // League entries use field 3, so each element's header byte is (3 << 3) | 2 = 0x1A. They
        // are written after all fishery entries, which keeps the output in ascending field order.
        List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto> paramsForLeague = instance.paramsForLeague;
        if (paramsForLeague != null)
        {
            List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto>.Enumerator enumerator = paramsForLeague.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.BoosterParamsRefProto current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }

        // Extension data captured by an earlier Read is emitted after the known fields, so fields
        // this code does not model survive a read-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads or merges a BoosterParamsPackProto. Field 1 fills defaultParamsId, fields 2 and 3 add
    /// BoosterParamsRefProto entries to the fishery and league lists, and anything else goes to
    /// extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.BoosterParamsPackProto Read(Assets.Code.Model.Proto.Content.BoosterParamsPackProto instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.BoosterParamsPackProto created = new Assets.Code.Model.Proto.Content.BoosterParamsPackProto();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }

                        // Any field number other than 1, 2 or 3, for example 4, ends up here, and
                        // its raw payload is kept on the instance for later re-emission.
                        reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.BoosterParamsPackProto created = new Assets.Code.Model.Proto.Content.BoosterParamsPackProto();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }

                        // League refs arriving as field 3 are gathered into the instance's current
                        // league list when present, so repeated reads into the same object append.
                        List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto> list = instance.paramsForLeague;
                        if (list == null)
                        {
                            list = new List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto>();
                        }

                        // Consecutive field-3 headers are consumed in this inner loop. If field-3
                        // entries are split by another field, the outer loop re-enters this branch
                        // and keeps appending in stream order.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto> target = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each ref is read into a new object because null is passed. Entries
                            // never share or merge state with one another.
                            Assets.Code.Model.Proto.Content.BoosterParamsRefProto boosterParamsRefProto = Read((Assets.Code.Model.Proto.Content.BoosterParamsRefProto)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            target.Add(boosterParamsRefProto);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.BoosterParamsPackProto created = new Assets.Code.Model.Proto.Content.BoosterParamsPackProto();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }

                    // Field 2 holds the fishery refs and mirrors the league branch, differing only
                    // in the target list.
                    List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto> list = instance.paramsForFishery;
                    if (list == null)
                    {
                        list = new List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto>();
                    }

                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<Assets.Code.Model.Proto.Content.BoosterParamsRefProto> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        Assets.Code.Model.Proto.Content.BoosterParamsRefProto boosterParamsRefProto = Read((Assets.Code.Model.Proto.Content.BoosterParamsRefProto)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(boosterParamsRefProto);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                if (instance == null)
                {
                    Assets.Code.Model.Proto.Content.BoosterParamsPackProto created = new Assets.Code.Model.Proto.Content.BoosterParamsPackProto();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }

                // The default params id is the only scalar field here. It is assigned only when a
                // non-null string is read, while the Specified flag marks it present either way,
                // which Write later relies on.
                string text = reader.ReadString();
                if (text != null)
                {
                    instance.defaultParamsId = text;
                }
                instance.defaultParamsIdSpecified = true;
            }
        }

        // Reached when the pack message was empty, for example a field-6 entry of length zero
        // inside a BoosterProto. The caller then receives a default object rather than null.
        if (instance == null)
        {
            Assets.Code.Model.Proto.Content.BoosterParamsPackProto created = new Assets.Code.Model.Proto.Content.BoosterParamsPackProto();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Serializes a BoosterParamsProto in ascending field order: element list (1), draft amount
    /// (2), guaranteed lures (3), id (4), lure groups (5) and rod group (6), then extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.BoosterParamsProto instance, ProtoBuf.ProtoWriter writer)
    {
        // As in every Write here, an instance whose runtime type is a subclass is rejected instead
        // of being partially serialized.
        if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterParamsProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterParamsProto), ((object)instance).GetType());
        }

        // Each PackElementProto goes out as its own length-delimited field-1 entry with header
        // 0x0A, written through the PackElementProto overload of Write.
        List<Assets.Code.Model.Proto.Content.PackElementProto> boosterElements = instance.boosterElements;
        if (boosterElements != null)
        {
            List<Assets.Code.Model.Proto.Content.PackElementProto>.Enumerator enumerator = boosterElements.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.PackElementProto current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }

        // The draft amount is written only when its Specified flag is set. A value of zero with
        // the flag set is still emitted, so presence does not depend on the value.
        if (instance.draftAmountSpecified)
        {
            int draftAmount = instance.draftAmount;
            // Varint encoding: field 2 gives header (2 << 3) | 0 = 0x10. A draftAmount of 5
            // therefore encodes as the two bytes 0x10 0x05, and values of 128 or more take extra
            // varint bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(draftAmount, writer);
        }

        // Guaranteed lures are written as repeated field 3. Each element is wrapped by its own
        // StartSubItem and EndSubItem pair, so its length prefix covers only that lure.
        List<Assets.Code.Model.Proto.Content.GuaranteedLureProto> guaranteedLures = instance.guaranteedLures;
        if (guaranteedLures != null)
        {
            List<Assets.Code.Model.Proto.Content.GuaranteedLureProto>.Enumerator enumerator = guaranteedLures.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.GuaranteedLureProto current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }

        // The id is field 4 with header (4 << 3) | 2 = 0x22. Both the Specified flag and a
        // non-null value are required for it to appear.
        if (instance.idSpecified)
        {
            string text = instance.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        // Lure groups follow as repeated field 5 with header byte 0x2A per element, keeping the
        // output sorted by field number.
        List<Assets.Code.Model.Proto.Content.LureGroupProto> lureGroups = instance.lureGroups;
        if (lureGroups != null)
        {
            List<Assets.Code.Model.Proto.Content.LureGroupProto>.Enumerator enumerator = lureGroups.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    Assets.Code.Model.Proto.Content.LureGroupProto current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable)enumerator).Dispose();
            }
        }

        // The rod group has no Specified flag. Presence is decided purely by a non-null reference,
        // and a null rod group simply omits field 6.
        Assets.Code.Model.Proto.Content.RodGroupProto rodGroupProto = instance.rodGroup;
        if (rodGroupProto != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(rodGroupProto, writer);
            Write(rodGroupProto, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        // Extension fields read earlier are appended after field 6, so they come last in the
        // output regardless of their own field numbers.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads or merges a BoosterParamsProto. Fields 1, 3 and 5 append new nested objects to lists,
    /// field 2 is a plain int, field 4 a string, and field 6 merges into any existing rod group.
    /// Other numbers are kept as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.BoosterParamsProto Read(Assets.Code.Model.Proto.Content.BoosterParamsProto instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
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
                                    if (instance == null)
                                    {
                                        Assets.Code.Model.Proto.Content.BoosterParamsProto created = new Assets.Code.Model.Proto.Content.BoosterParamsProto();
                                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                        instance = created;
                                    }

                                    // Unknown numbers such as 7 or higher land here and are
                                    // preserved on the instance rather than failing the read.
                                    reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        Assets.Code.Model.Proto.Content.BoosterParamsProto created = new Assets.Code.Model.Proto.Content.BoosterParamsProto();
                                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                        instance = created;
                                    }

                                    // Unlike the repeated fields, the single rod group is merged:
                                    // the existing object is passed in, and the fields read
                                    // overwrite its matching members.
                                    Assets.Code.Model.Proto.Content.RodGroupProto existing = instance.rodGroup;
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    Assets.Code.Model.Proto.Content.RodGroupProto read = Read(existing, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    Assets.Code.Model.Proto.Content.RodGroupProto result = read;
                                    // A null result leaves an already-set rod group untouched, so
                                    // the merge can add to the current value but never remove it.
                                    if (result != null)
                                    {
                                        instance.rodGroup = result;
                                    }
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    Assets.Code.Model.Proto.Content.BoosterParamsProto created = new Assets.Code.Model.Proto.Content.BoosterParamsProto();
                                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                    instance = created;
                                }

                                // Lure groups from field 5 are appended to the current list when
                                // the instance already has one, preserving earlier entries.
                                List<Assets.Code.Model.Proto.Content.LureGroupProto> list = instance.lureGroups;
                                if (list == null)
                                {
                                    list = new List<Assets.Code.Model.Proto.Content.LureGroupProto>();
                                }

                                int fieldNumber = reader.FieldNumber;
                                do
                                {
                                    List<Assets.Code.Model.Proto.Content.LureGroupProto> target = list;
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    // Passing null forces a new LureGroupProto for every entry, so
                                    // each wire element maps to exactly one list item.
                                    Assets.Code.Model.Proto.Content.LureGroupProto lureGroupProto = Read((Assets.Code.Model.Proto.Content.LureGroupProto)null, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    target.Add(lureGroupProto);
                                }
                                while (reader.TryReadFieldHeader(fieldNumber));
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                Assets.Code.Model.Proto.Content.BoosterParamsProto created = new Assets.Code.Model.Proto.Content.BoosterParamsProto();
                                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                instance = created;
                            }

                            // Field 4 carries the id. The Specified flag is set whenever the field
                            // appears, even if the read string were null and the old value kept.
                            string text = reader.ReadString();
                            if (text != null)
                            {
                                instance.id = text;
                            }
                            instance.idSpecified = true;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.BoosterParamsProto created = new Assets.Code.Model.Proto.Content.BoosterParamsProto();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }

                        // Field 3 holds the guaranteed lures, collected with the same
                        // contiguous-run loop as the other repeated fields.
                        List<Assets.Code.Model.Proto.Content.GuaranteedLureProto> list = instance.guaranteedLures;
                        if (list == null)
                        {
                            list = new List<Assets.Code.Model.Proto.Content.GuaranteedLureProto>();
                        }

                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            List<Assets.Code.Model.Proto.Content.GuaranteedLureProto> target = list;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            Assets.Code.Model.Proto.Content.GuaranteedLureProto guaranteedLureProto = Read((Assets.Code.Model.Proto.Content.GuaranteedLureProto)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            target.Add(guaranteedLureProto);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.BoosterParamsProto created = new Assets.Code.Model.Proto.Content.BoosterParamsProto();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }

                    // ReadInt32 decodes the varint written by Write. Setting draftAmountSpecified
                    // makes a later Write emit the value again, including when it is zero.
                    instance.draftAmount = reader.ReadInt32();
                    instance.draftAmountSpecified = true;
                }
            }
            else
            {
                if (instance == null)
                {
                    Assets.Code.Model.Proto.Content.BoosterParamsProto created = new Assets.Code.Model.Proto.Content.BoosterParamsProto();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }

                // Field 1 entries are pack elements. Their list is handled like the others: reuse
                // what the instance holds and append each new element in stream order.
                List<Assets.Code.Model.Proto.Content.PackElementProto> list = instance.boosterElements;
                if (list == null)
                {
                    list = new List<Assets.Code.Model.Proto.Content.PackElementProto>();
                }

                // For example, three consecutive field-1 entries are all consumed by this
                // do-while. A field-2 header then fails the match and returns control to the outer
                // loop.
                int fieldNumber = reader.FieldNumber;
                do
                {
                    List<Assets.Code.Model.Proto.Content.PackElementProto> target = list;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.PackElementProto packElementProto = Read((Assets.Code.Model.Proto.Content.PackElementProto)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    target.Add(packElementProto);
                }
                while (reader.TryReadFieldHeader(fieldNumber));
            }
        }

        // An empty params message still yields a usable object here, so nested callers that merge
        // into it do not need to handle null.
        if (instance == null)
        {
            Assets.Code.Model.Proto.Content.BoosterParamsProto created = new Assets.Code.Model.Proto.Content.BoosterParamsProto();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Serializes a BoosterParamsRefProto as two optional strings, id as field 1 and paramsId as
    /// field 2, then extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.BoosterParamsRefProto instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterParamsRefProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterParamsRefProto), ((object)instance).GetType());
        }

        // Each string needs its Specified flag and a non-null value. A ref with neither set
        // serializes to only its extension data, which may be nothing at all.
        if (instance.idSpecified)
        {
            string text = instance.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        if (instance.paramsIdSpecified)
        {
            string text = instance.paramsId;
            if (text != null)
            {
                // Field 2 as a string gives the header byte 0x12, the same byte the pack writer
                // uses for each fishery ref element.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads or merges a BoosterParamsRefProto. Field 1 sets id, field 2 sets paramsId, and every
    /// other field is stored as extension data. The same number appearing twice leaves the last
    /// value read.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.BoosterParamsRefProto Read(Assets.Code.Model.Proto.Content.BoosterParamsRefProto instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.BoosterParamsRefProto created = new Assets.Code.Model.Proto.Content.BoosterParamsRefProto();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }

                    // Any extra field on a ref, for example number 3, is kept so that
                    // re-serializing the ref preserves it.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.BoosterParamsRefProto created = new Assets.Code.Model.Proto.Content.BoosterParamsRefProto();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }

                    // paramsId is taken from field 2. Its Specified flag is set on presence alone,
                    // so Write emits it whenever a non-null value is held.
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.paramsId = text;
                    }
                    instance.paramsIdSpecified = true;
                }
            }
            else
            {
                if (instance == null)
                {
                    Assets.Code.Model.Proto.Content.BoosterParamsRefProto created = new Assets.Code.Model.Proto.Content.BoosterParamsRefProto();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }

                // When a stream repeats field 1, each occurrence overwrites id, and the final
                // value is the one read last.
                string text = reader.ReadString();
                if (text != null)
                {
                    instance.id = text;
                }
                instance.idSpecified = true;
            }
        }

        // A zero-length ref entry inside a pack reaches this point without fields, and a default
        // ref is returned rather than null.
        if (instance == null)
        {
            Assets.Code.Model.Proto.Content.BoosterParamsRefProto created = new Assets.Code.Model.Proto.Content.BoosterParamsRefProto();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }

        return instance;
    }

    /// <summary>
    /// Serializes a BoosterProto in field order: price (1), id (2), large icon (3), model (4), pack
    /// element icon (5), params pack (6), small icon (7), translation id (8), then extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.BoosterProto instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(Assets.Code.Model.Proto.Content.BoosterProto))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.BoosterProto), ((object)instance).GetType());
        }

        // The price is a float emitted only when hcPricingSpecified is true, independent of its
        // value, so 0.0 is still written once flagged.
        if (instance.hcPricingSpecified)
        {
            float hcPricing = instance.hcPricing;
            // Fixed32 gives header (1 << 3) | 5 = 0x0D, followed by exactly four bytes of the IEEE
            // single, little-endian, whatever the value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(hcPricing, writer);
        }

        // The id is field 2 with header 0x12, written only for a flagged, non-null string.
        if (instance.idSpecified)
        {
            string text = instance.id;
            if (text != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        // The asset bundle entries have no Specified flags. Each is written as a length-delimited
        // nested message only when its reference is non-null, through the AssetBundleEntryProto
        // overload.
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto largeIconAssetBundleEntry = instance.largeIconAssetBundleEntry;
        if (largeIconAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(largeIconAssetBundleEntry, writer);
            Write(largeIconAssetBundleEntry, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        Assets.Code.Model.Proto.Content.AssetBundleEntryProto modelAssetBundleEntry = instance.modelAssetBundleEntry;
        if (modelAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(modelAssetBundleEntry, writer);
            Write(modelAssetBundleEntry, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        Assets.Code.Model.Proto.Content.AssetBundleEntryProto packElementIconAssetBundleEntry = instance.packElementIconAssetBundleEntry;
        if (packElementIconAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(packElementIconAssetBundleEntry, writer);
            Write(packElementIconAssetBundleEntry, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        // The params pack is nested as field 6 with header (6 << 3) | 2 = 0x32. Its Write recurses
        // into the ref entries, so its whole subtree lands inside this one length-prefixed region.
        Assets.Code.Model.Proto.Content.BoosterParamsPackProto paramsPack = instance.paramsPack;
        if (paramsPack != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(paramsPack, writer);
            Write(paramsPack, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        // The small icon uses field 7 even though it comes last among the icons, which keeps the
        // ascending order of the field numbers.
        Assets.Code.Model.Proto.Content.AssetBundleEntryProto smallIconAssetBundleEntry = instance.smallIconAssetBundleEntry;
        if (smallIconAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(smallIconAssetBundleEntry, writer);
            Write(smallIconAssetBundleEntry, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        if (instance.translationIdSpecified)
        {
            string text = instance.translationId;
            if (text != null)
            {
                // The translation id header is (8 << 3) | 2 = 0x42, the highest field number this
                // type writes before the extension data.
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Reads or merges a BoosterProto. Scalars (price, id, translation id) overwrite and set their
    /// Specified flags. Each nested entry (three icons, model, params pack) is merged into the
    /// object already held, and unknown fields are kept as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.BoosterProto Read(Assets.Code.Model.Proto.Content.BoosterProto instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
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
                                            if (instance == null)
                                            {
                                                Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                                                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                                instance = created;
                                            }

                                            // Field numbers above 8 end here and are preserved, so
                                            // a record carrying fields this code does not know
                                            // still round-trips through Write.
                                            reader.AppendExtensionData((ProtoBuf.IExtensible)instance);
                                        }
                                        else
                                        {
                                            if (instance == null)
                                            {
                                                Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                                                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                                instance = created;
                                            }

                                            // Field 8 sets translationId. As with the other
                                            // strings, the Specified flag is set on presence even
                                            // if the value stays unchanged.
                                            string text = reader.ReadString();
                                            if (text != null)
                                            {
                                                instance.translationId = text;
                                            }
                                            instance.translationIdSpecified = true;
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                            instance = created;
                                        }

                                        // Each asset bundle branch passes the currently held entry
                                        // into the nested Read, so a second occurrence of the same
                                        // field merges into the first instead of discarding it.
                                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto existing = instance.smallIconAssetBundleEntry;
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto read = Read(existing, reader);
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto result = read;
                                        if (result != null)
                                        {
                                            instance.smallIconAssetBundleEntry = result;
                                        }
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                        instance = created;
                                    }

                                    // The params pack is merged in place. A pack arriving in two
                                    // field-6 chunks ends up with both chunks' ref lists appended
                                    // into one pack object, provided the first chunk produced
                                    // them.
                                    Assets.Code.Model.Proto.Content.BoosterParamsPackProto existing = instance.paramsPack;
                                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                    Assets.Code.Model.Proto.Content.BoosterParamsPackProto read = Read(existing, reader);
                                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                    Assets.Code.Model.Proto.Content.BoosterParamsPackProto result = read;
                                    if (result != null)
                                    {
                                        // Assignment only happens on a non-null result, so an
                                        // existing pack reference is never cleared by this branch.
                                        instance.paramsPack = result;
                                    }
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                    instance = created;
                                }

                                Assets.Code.Model.Proto.Content.AssetBundleEntryProto existing = instance.packElementIconAssetBundleEntry;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                Assets.Code.Model.Proto.Content.AssetBundleEntryProto read = Read(existing, reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                Assets.Code.Model.Proto.Content.AssetBundleEntryProto result = read;
                                if (result != null)
                                {
                                    instance.packElementIconAssetBundleEntry = result;
                                }
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                                ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                                instance = created;
                            }

                            Assets.Code.Model.Proto.Content.AssetBundleEntryProto existing = instance.modelAssetBundleEntry;
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            Assets.Code.Model.Proto.Content.AssetBundleEntryProto read = Read(existing, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            Assets.Code.Model.Proto.Content.AssetBundleEntryProto result = read;
                            if (result != null)
                            {
                                instance.modelAssetBundleEntry = result;
                            }
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                            instance = created;
                        }

                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto existing = instance.largeIconAssetBundleEntry;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto read = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        Assets.Code.Model.Proto.Content.AssetBundleEntryProto result = read;
                        if (result != null)
                        {
                            instance.largeIconAssetBundleEntry = result;
                        }
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                        ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                        instance = created;
                    }

                    string text = reader.ReadString();
                    if (text != null)
                    {
                        instance.id = text;
                    }
                    instance.idSpecified = true;
                }
            }
            else
            {
                if (instance == null)
                {
                    Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
                    ProtoBuf.ProtoReader.NoteObject((object)created, reader);
                    instance = created;
                }

                // ReadSingle consumes the four Fixed32 bytes written by Write, and the flag is set
                // so the price is emitted again on the next Write.
                instance.hcPricing = reader.ReadSingle();
                instance.hcPricingSpecified = true;
            }
        }

        // A booster message with no fields still produces a default BoosterProto here. Every Read
        // in this set ends the same way, so none of them returns null.
        if (instance == null)
        {
            Assets.Code.Model.Proto.Content.BoosterProto created = new Assets.Code.Model.Proto.Content.BoosterProto();
            ProtoBuf.ProtoReader.NoteObject((object)created, reader);
            instance = created;
        }

        return instance;
    }
}
