/*
 * Converts three content message types to and from the protobuf wire format: it reads fish
 * definitions and reads and writes booster rank probabilities and fish size categories. Each Read
 * loops over field headers from a ProtoReader. It creates the target object on the first field it
 * meets, then sets each value together with its matching Specified flag. Nested messages go
 * through the matching Read or Write overload inside a StartSubItem/EndSubItem pair. Field numbers
 * a Read does not know are kept as extension data, and each Write appends that data after the
 * known fields. A Write emits a field only when its flag is set or its value is present.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

using ProtoBuf.Meta;
    public sealed partial class ProtoSerializer : TypeModel
    {
        /// <summary>
        /// Merges the fields of one fish message into value, or into a new FishProto when value is
        /// null, and returns that object. For example, a stream holding only field 6 yields a new
        /// FishProto whose hp is set and whose hpSpecified is true, while every other Specified
        /// flag keeps its default.
        /// </summary>
        static global::Assets.Code.Model.Proto.Content.FishProto Read(global::Assets.Code.Model.Proto.Content.FishProto value, ProtoReader source)
        {
            int num;
            string text;
            // ReadFieldHeader returns zero at the end of the current message or sub-item, which
            // ends the loop. Fields may arrive in any order, and a scalar field that repeats
            // overwrites the earlier value, so the last one wins.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The object is created only when the first field arrives, and NoteObject
                        // registers the new instance with the reader. Empty input therefore skips
                        // this and reaches the fallback after the loop.
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        // A null string keeps whatever id was already there, but the Specified
                        // flag is still set to true.
                        if (text != null) value.agressionId = text;
                        value.agressionIdSpecified = true;
                        continue;
                    case 2:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        if (text != null) value.bravery = text;
                        value.braverySpecified = true;
                        continue;
                    case 3:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        // ReadSingle reads a 32-bit float, so comboSizeZone has float precision.
                        value.comboSizeZone = source.ReadSingle();
                        value.comboSizeZoneSpecified = true;
                        continue;
                    case 4:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        if (text != null) value.descriptionTranslationId = text;
                        value.descriptionTranslationIdSpecified = true;
                        continue;
                    case 5:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        if (text != null) value.fishCategory = text;
                        value.fishCategorySpecified = true;
                        continue;
                    case 6:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        value.hp = source.ReadInt32();
                        value.hpSpecified = true;
                        continue;
                    case 7:
                        {
                            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                            // The existing nested entry is passed into Read, so the incoming
                            // sub-message is merged into it rather than replacing it field by
                            // field.
                            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto obj = value.iconAssetBundleEntry;
                            // StartSubItem limits the reader to the length-prefixed nested
                            // message. EndSubItem must follow the nested Read to restore the outer
                            // position; without it the outer loop would resume at the wrong
                            // offset.
                            SubItemToken tok = ProtoReader.StartSubItem(source);
                            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto obj2 = Read(obj, source);
                            ProtoReader.EndSubItem(tok, source);
                            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto obj3 = obj2;
                            // A null result from the nested Read leaves the current
                            // iconAssetBundleEntry as it was.
                            if(obj3 != null) value.iconAssetBundleEntry = obj3;
                        }
                        continue;
                    case 8:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        if (text != null) value.id = text;
                        value.idSpecified = true;
                        continue;
                    case 9:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        if (text != null) value.infoTranslationId = text;
                        value.infoTranslationIdSpecified = true;
                        continue;
                    case 10:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        value.isBoss = source.ReadBoolean();
                        value.isBossSpecified = true;
                        continue;
                    case 11:
                        {
                            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                            // When locks is null a local list is made here, and the loop below
                            // adds every lock entry to that local list.
                            List<global::Assets.Code.Model.Proto.Content.LockProto> list = value.locks;
                            if (list == null) list = new List<global::Assets.Code.Model.Proto.Content.LockProto>();
                            // The current field number is saved so the loop below can take the
                            // following entries of this same repeated field in one pass.
                            int fieldNumber = source.FieldNumber;

                            do
                            {
                                List<global::Assets.Code.Model.Proto.Content.LockProto> obj3 = list;
                                SubItemToken tok = ProtoReader.StartSubItem(source);
                                // Each element is read from null, so every entry becomes a new
                                // LockProto instead of being merged into an earlier one.
                                global::Assets.Code.Model.Proto.Content.LockProto obj = Read((global::Assets.Code.Model.Proto.Content.LockProto)null, source);
                                ProtoReader.EndSubItem(tok, source);
                                obj3.Add(obj);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));

                        }
                        continue;
                    case 12:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        // maxPoints is a 32-bit integer here, so its value must fit the Int32
                        // range.
                        value.maxPoints = source.ReadInt32();
                        value.maxPointsSpecified = true;
                        continue;
                    case 13:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        value.maxWeight = source.ReadSingle();
                        value.maxWeightSpecified = true;
                        continue;
                    case 14:
                        {
                            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                            // Field 14 uses the same merge pattern as field 7, but for the model
                            // asset bundle entry.
                            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto obj = value.modelAssetBundleEntry;
                            SubItemToken tok = ProtoReader.StartSubItem(source);
                            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto obj2 = Read(obj, source);
                            ProtoReader.EndSubItem(tok, source);
                            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto obj3 = obj2;
                            if(obj3 != null) value.modelAssetBundleEntry = obj3;
                        }
                        continue;
                    case 15:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        if (text != null) value.rank = text;
                        value.rankSpecified = true;
                        continue;
                    case 16:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        value.scPerPoint = source.ReadSingle();
                        value.scPerPointSpecified = true;
                        continue;
                    case 17:
                        {
                            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                            // The existing sizeOnScreen range is passed in, so a partial nested
                            // message only updates the bounds it contains.
                            global::Assets.Code.Model.Proto.Content.MinMaxProto obj = value.sizeOnScreen;
                            SubItemToken tok = ProtoReader.StartSubItem(source);
                            global::Assets.Code.Model.Proto.Content.MinMaxProto obj2 = Read(obj, source);
                            ProtoReader.EndSubItem(tok, source);
                            global::Assets.Code.Model.Proto.Content.MinMaxProto obj3 = obj2;
                            if(obj3 != null) value.sizeOnScreen = obj3;
                        }
                        continue;
                    case 18:
                        {
                            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                            // Field 18 merges tags into any FishTagsProto that is already
                            // attached, keeping fields that the incoming data leaves out.
                            global::Assets.Code.Model.Proto.Content.FishTagsProto obj = value.tags;
                            SubItemToken tok = ProtoReader.StartSubItem(source);
                            global::Assets.Code.Model.Proto.Content.FishTagsProto obj2 = Read(obj, source);
                            ProtoReader.EndSubItem(tok, source);
                            global::Assets.Code.Model.Proto.Content.FishTagsProto obj3 = obj2;
                            if(obj3 != null) value.tags = obj3;
                        }
                        continue;
                    default:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
                        // Unknown field numbers, such as 19 or higher here, are stored on the
                        // object so that a later Write can put them back on the wire unchanged.
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            // When the stream holds no fields at all, the caller still gets a new default object
            // rather than null.
            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishProto(); ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes field 1 as a length-delimited string and field 2 as a fixed 32-bit float, each
        /// only when its Specified flag is set.
        /// </summary>
        static void Write(global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto projectValue, ProtoWriter dest)
        {
            // The runtime type must match exactly; an instance of a derived type throws instead of
            // being written as this message.
            if (projectValue.GetType() != typeof(global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto), projectValue.GetType());
            if (projectValue.idSpecified)
            {
                string av = projectValue.id;
                // When idSpecified is true but id is null, nothing is written for field 1.
                if (av != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(av, dest);
                }
            }
            if (projectValue.probabilitySpecified)
            {
                float value = projectValue.probability;
                // Fixed32 matches the four-byte encoding that WriteSingle produces, and Read reads
                // it back with ReadSingle.
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(value, dest);
            }
            // Extension data collected by Read is appended after the known fields, which lets
            // unknown fields survive a read and write cycle.
            ProtoWriter.AppendExtensionData(projectValue, dest);
        }

        /// <summary>
        /// Reverses the Write above. Field 1 sets id, field 2 sets probability, and every other
        /// field number goes to extension data.
        /// </summary>
        static global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto Read(global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto value, ProtoReader source)
        {
            int num;
            string text;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        if (text != null) value.id = text;
                        value.idSpecified = true;
                        continue;
                    case 2:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto(); ProtoReader.NoteObject(value, source); }
                        // probability is stored as read, and no range check is made on it here.
                        value.probability = source.ReadSingle();
                        value.probabilitySpecified = true;
                        continue;
                    default:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto(); ProtoReader.NoteObject(value, source); }
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            // An empty message gives a new object whose two Specified flags are both left at their
            // defaults.
            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityProto(); ProtoReader.NoteObject(value, source); }
            return value;
        }

        /// <summary>
        /// Writes id as field 1, normalizedSize as nested message field 2 and translationId as
        /// field 3, followed by any extension data.
        /// </summary>
        static void Write(global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto projectValue, ProtoWriter dest)
        {
            // Only the exact FishSizeCategoriesProto type is accepted here, as in the writer for
            // rank probabilities.
            if (projectValue.GetType() != typeof(global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto), projectValue.GetType());
            if (projectValue.idSpecified)
            {
                string av = projectValue.id;
                if (av != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(av, dest);
                }
            }
            // normalizedSize has no Specified flag, so it is written whenever it is non-null and
            // left out when it is null.
            global::Assets.Code.Model.Proto.Content.MinMaxProto normalizedSize = projectValue.normalizedSize;
            if (normalizedSize != null)
            {
                // Nested messages use WireType.String because they are written as length-delimited
                // bytes.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so that the length prefix
                // of field 2 covers exactly the bytes of the MinMaxProto.
                SubItemToken normalizedSize_token = ProtoWriter.StartSubItem(normalizedSize, dest);
                Write(normalizedSize, dest);
                ProtoWriter.EndSubItem(normalizedSize_token, dest);
            }
            if (projectValue.translationIdSpecified)
            {
                string av = projectValue.translationId;
                // When translationIdSpecified is true but the string is null, field 3 is skipped.
                if (av != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(av, dest);
                }
            }
            ProtoWriter.AppendExtensionData(projectValue, dest);
        }

        /// <summary>
        /// Reverses the Write above and merges into value when one is passed in. The nested size
        /// range goes through the MinMaxProto reader.
        /// </summary>
        static global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto Read(global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto value, ProtoReader source)
        {
            int num;
            string text;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        if (text != null) value.id = text;
                        value.idSpecified = true;
                        continue;
                    case 2:
                        {
                            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto(); ProtoReader.NoteObject(value, source); }
                            // The current normalizedSize is handed to the nested Read, so its
                            // values are updated in place and not rebuilt.
                            global::Assets.Code.Model.Proto.Content.MinMaxProto obj = value.normalizedSize;
                            SubItemToken tok = ProtoReader.StartSubItem(source);
                            global::Assets.Code.Model.Proto.Content.MinMaxProto obj2 = Read(obj, source);
                            ProtoReader.EndSubItem(tok, source);
                            global::Assets.Code.Model.Proto.Content.MinMaxProto obj3 = obj2;
                            // The normalizedSize reference is replaced only when the nested Read
                            // returns a non-null object.
                            if(obj3 != null) value.normalizedSize = obj3;
                        }
                        continue;
                    case 3:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto(); ProtoReader.NoteObject(value, source); }
                        text = source.ReadString();
                        // As with id, a null string keeps the earlier translationId but still
                        // marks it as specified.
                        if (text != null) value.translationId = text;
                        value.translationIdSpecified = true;
                        continue;
                    default:
                        if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto(); ProtoReader.NoteObject(value, source); }
                        // Unknown fields are kept for a later Write, which places them after
                        // fields 1 to 3.
                        source.AppendExtensionData(value);
                        continue;
                }
            }
            // An empty input still returns a usable default object, so callers do not have to
            // handle a null result.
            if(value == null) { value = new global::Assets.Code.Model.Proto.Content.FishSizeCategoriesProto(); ProtoReader.NoteObject(value, source); }
            return value;
        }

    }
    
