/*
 * Serializes and deserializes five content message types through protobuf-net's ProtoWriter and
 * ProtoReader, as part of the ProtoSerializer type model. Each type has a Write overload that
 * emits its set fields in ascending field-number order and a Read overload that loops over field
 * headers until the reader reports the end of the current message or sub-item. Nested and repeated
 * messages are framed by StartSubItem and EndSubItem tokens around a call to the nested type's own
 * Write or Read overload. Scalar fields pair with a Specified flag: Write emits a field only when
 * its flag is set, and Read sets the flag whenever the field appears. Field numbers that a Read
 * does not handle are kept with AppendExtensionData and written again at the end of the matching
 * Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
    #region Nested types

    #endregion
    #region Fields
    #endregion
    #region Implementation
    /// <summary>
    /// Writes fields 1 to 11 of a LureUpgradeProto into whatever message or sub-item the writer is
    /// currently in; the length framing around this body belongs to the caller, just as the nested
    /// branches below frame their own children. Value must be non-null, since GetType is called on
    /// it before anything else.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.LureUpgradeProto value, ProtoWriter writer) {
        // Only the exact type is accepted; a subclass instance throws through
        // ThrowUnexpectedSubtype, because only this type's fields are known and written here.
        if(((object)value).GetType() != (typeof(global::Assets.Code.Model.Proto.Content.LureUpgradeProto))) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.LureUpgradeProto), ((object)value).GetType());
        // An unset fuseExpReward and one set to 0 with its flag differ on the wire: the first is
        // absent, the second costs two bytes. Example: fuseExpReward = 5 with the flag set emits
        // tag 0x08 (field 1 shifted left by 3, wire type 0) followed by 0x05.
        if (value.fuseExpRewardSpecified) {
            global::System.Int32 val = value.fuseExpReward;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            // WriteInt32 on a Variant field sign-extends negatives, so -1 takes ten bytes after
            // the tag, while 0 to 127 take one.
            ProtoWriter.WriteInt32(val, writer);
        }
        // Nested messages carry no Specified flag, so null alone means the field is left out. The
        // price goes out as length-delimited field 2, whose tag byte is 0x12.
        if(value.fusionPrice != null) {
            global::Assets.Code.Model.Proto.Content.PriceModelProto val = value.fusionPrice;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem opens a length-prefixed region and EndSubItem closes it with the byte
            // count of what the nested Write produced, so the token must be ended after the nested
            // call and before the next field header.
            SubItemToken token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.fusionQuantitySpecified) {
            global::System.Int32 val = value.fusionQuantity;
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        // The id needs both a non-null string and idSpecified; either condition alone leaves field
        // 4 out.
        if(value.id != null && value.idSpecified) {
            System.String val = value.id;
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        // Fields 5, 7 and 9 all hold AssetBundleEntryProto and use the same Write overload; only
        // the field number tells a reader whether an entry is the large icon, the model or the
        // small icon.
        if(value.largeIconAssetBundleEntry != null) {
            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto val =  value.largeIconAssetBundleEntry;
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.meanWeightSpecified) {
            global::System.Single val = value.meanWeight;
            // Floats are written as Fixed32: the tag, then four little-endian bytes. For field 6
            // the tag is 0x35 (6 shifted left by 3, plus wire type 5).
            ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        if(value.modelAssetBundleEntry != null) {
            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto val =  value.modelAssetBundleEntry;
            ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.probablitySpecified) {
            global::System.Single val = value.probablity;
            ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        if(value.smallIconAssetBundleEntry != null) {
            global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto val =  value.smallIconAssetBundleEntry;
            ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (value.usesGainSpecified) {
            global::System.Int32 val = value.usesGain;
            ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        // Field 11 also uses Fixed32, giving tag 0x5D; like every scalar here it is skipped when
        // its flag is false, whatever its value.
        if (value.weightStandardDevianceSpecified) {
            global::System.Single val = value.weightStandardDeviance;
            ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        // Unknown fields captured by Read are appended after the known ones, so a read-then-write
        // round trip keeps data this type does not model.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads a LureUpgradeProto from the current message or sub-item. When instance is non-null,
    /// the parsed fields are merged into it; otherwise an object is created on first need. The
    /// result is never null, even for an empty message.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.LureUpgradeProto Read(global::Assets.Code.Model.Proto.Content.LureUpgradeProto instance, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order, and every matched branch ends in continue
        // back to this point.
        while((field = reader.ReadFieldHeader()) > 0)
{
            // intValue is shared by the int32 branches; it holds nothing from one iteration to the
            // next.
            int intValue;
            // Each field number is tested in turn; the empty true branch falls through to the next
            // test, and a match does its work and continues the loop.
            if(field != 1)
            {
            }
            else
            {
                // The instance is created lazily and registered with NoteObject before any field
                // is set, so the reader's object tracking knows it from the start. The block
                // repeats in every branch because any field can be the first one read.
                if(instance == null)
                {
                    global::Assets.Code.Model.Proto.Content.LureUpgradeProto created = new global::Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                intValue = reader.ReadInt32();
                // When field 1 appears more than once, each occurrence overwrites the value, so
                // the last one wins.
                instance.fuseExpReward = intValue;
                instance.fuseExpRewardSpecified = true;
                continue;
            }
            Assets.Code.Model.Proto.Content.PriceModelProto priceModelProto;
            SubItemToken token;
            if(field != 2)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // The current fusionPrice is passed into the nested Read, so a second field-2
                // occurrence merges into the same object instead of replacing it, following
                // protobuf merge rules for nested messages.
                priceModelProto = instance.fusionPrice;
                // StartSubItem reads the length prefix and limits the nested Read to that many
                // bytes; EndSubItem then returns the reader to this message's remaining bytes.
                token = ProtoReader.StartSubItem(reader);
                priceModelProto = Read(priceModelProto, reader);
                ProtoReader.EndSubItem(token, reader);
                // The assignment happens only for a non-null result, so an earlier fusionPrice is
                // kept otherwise.
                if(priceModelProto != null)
                {
                    instance.fusionPrice = priceModelProto;
                }
                continue;
            }
            if(field != 3)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                intValue = reader.ReadInt32();
                instance.fusionQuantity = intValue;
                instance.fusionQuantitySpecified = true;
                continue;
            }
            if(field != 4)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // If ReadString yields null, id keeps its earlier value, but idSpecified is still
                // set to true below.
                string s = reader.ReadString();
                if(s != null)
                {
                    instance.id = s;
                }
                instance.idSpecified = true;
                continue;
            }
            Assets.Code.Model.Proto.Content.AssetBundleEntryProto assetBundleEntryProto;
            if(field != 5)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // Same merge pattern as the price, aimed at largeIconAssetBundleEntry; fields 7
                // and 9 repeat it for modelAssetBundleEntry and smallIconAssetBundleEntry.
                assetBundleEntryProto = instance.largeIconAssetBundleEntry;
                token = ProtoReader.StartSubItem(reader);
                assetBundleEntryProto = Read(assetBundleEntryProto, reader);
                ProtoReader.EndSubItem(token, reader);
                if(assetBundleEntryProto != null)
                {
                    instance.largeIconAssetBundleEntry = assetBundleEntryProto;
                }
                continue;
            }
            // floatValue is shared by the Fixed32 branches for fields 6, 8 and 11.
            float floatValue;
            if(field != 6)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                instance.meanWeight = floatValue;
                instance.meanWeightSpecified = true;
                continue;
            }
            if(field != 7)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                assetBundleEntryProto = instance.modelAssetBundleEntry;
                token = ProtoReader.StartSubItem(reader);
                assetBundleEntryProto = Read(assetBundleEntryProto, reader);
                ProtoReader.EndSubItem(token, reader);
                if(assetBundleEntryProto != null)
                {
                    instance.modelAssetBundleEntry = assetBundleEntryProto;
                }
                continue;
            }
            if(field != 8)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                // Field 8 fills probablity, matching field 8 on the Write side. The wire layout
                // depends on field numbers, not member names, so renaming the member leaves stored
                // data readable, but changing the number here without changing Write would not.
                instance.probablity = floatValue;
                instance.probablitySpecified = true;
                continue;
            }
            if(field != 9)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                assetBundleEntryProto = instance.smallIconAssetBundleEntry;
                token = ProtoReader.StartSubItem(reader);
                assetBundleEntryProto = Read(assetBundleEntryProto, reader);
                ProtoReader.EndSubItem(token, reader);
                if(assetBundleEntryProto != null)
                {
                    instance.smallIconAssetBundleEntry = assetBundleEntryProto;
                }
                continue;
            }
            if(field != 10)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                intValue = reader.ReadInt32();
                instance.usesGain = intValue;
                instance.usesGainSpecified = true;
                continue;
            }
            if(field != 11)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                instance.weightStandardDeviance = floatValue;
                instance.weightStandardDevianceSpecified = true;
                continue;
            }
            // Any field number outside 1 to 11 reaches this point. The instance has to exist
            // first, because AppendExtensionData stores the unread field's raw bytes on it for
            // Write to emit later.
            if(instance == null)
            {
                Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        // For an empty message the loop body never runs, so this creates a default instance and
        // callers never get null back.
        if(instance == null)
        {
            Assets.Code.Model.Proto.Content.LureUpgradeProto created = new Assets.Code.Model.Proto.Content.LureUpgradeProto();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes MatchingParamsProto as three optional varint fields: maxGap as 1, numberOfRanges as 2
    /// and rangeSearchTime as 3. Example: with only maxGap = 3 and rangeSearchTime = 200 flagged,
    /// the body is 0x08 0x03 then 0x18 0xC8 0x01, because 200 needs two varint bytes.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.MatchingParamsProto value, ProtoWriter writer) {
        if(((object)value).GetType() != (typeof(global::Assets.Code.Model.Proto.Content.MatchingParamsProto))) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.MatchingParamsProto), ((object)value).GetType());
        if (value.maxGapSpecified) {
            global::System.Int32 val = value.maxGap;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        if (value.numberOfRangesSpecified) {
            global::System.Int32 val = value.numberOfRanges;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        if (value.rangeSearchTimeSpecified) {
            global::System.Int32 val = value.rangeSearchTime;
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads MatchingParamsProto, accepting fields 1 to 3 in any order. Each occurrence sets the
    /// value and its Specified flag, and a later duplicate overwrites an earlier one.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.MatchingParamsProto Read(global::Assets.Code.Model.Proto.Content.MatchingParamsProto instance, ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
{
            if(fieldNumber != 1)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MatchingParamsProto created = new Assets.Code.Model.Proto.Content.MatchingParamsProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                int maxGap = reader.ReadInt32();
                instance.maxGap = maxGap;
                instance.maxGapSpecified = true;
                continue;
            }
            if(fieldNumber != 2)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MatchingParamsProto created = new Assets.Code.Model.Proto.Content.MatchingParamsProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                int numberOfRanges = reader.ReadInt32();
                instance.numberOfRanges = numberOfRanges;
                instance.numberOfRangesSpecified = true;
                continue;
            }
            if(fieldNumber != 3)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MatchingParamsProto created = new Assets.Code.Model.Proto.Content.MatchingParamsProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                int rangeSearchTime = reader.ReadInt32();
                instance.rangeSearchTime = rangeSearchTime;
                instance.rangeSearchTimeSpecified = true;
                continue;
            }
            // Fields other than 1 to 3 are kept as extension data on the instance, created here if
            // this is the first field seen.
            if(instance == null)
            {
                Assets.Code.Model.Proto.Content.MatchingParamsProto created = new Assets.Code.Model.Proto.Content.MatchingParamsProto();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        // An empty message still yields a default instance with every Specified flag left as the
        // constructor sets it.
        if(instance == null)
        {
            Assets.Code.Model.Proto.Content.MatchingParamsProto created = new Assets.Code.Model.Proto.Content.MatchingParamsProto();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes MinigameComboProto. Field 1 is repeated: each list element becomes its own
    /// length-delimited field-1 entry, not a packed block, so an empty list writes nothing, exactly
    /// as null does.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.MinigameComboProto value, ProtoWriter writer) {
        if(((object)value).GetType() != (typeof(global::Assets.Code.Model.Proto.Content.MinigameComboProto))) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.MinigameComboProto), ((object)value).GetType());
        if(value.gratificationMessages != null) {
            List<global::Assets.Code.Model.Proto.Content.GratificationComboMessageProto> list = value.gratificationMessages;
            // Example: three messages in the list produce three separate entries, each starting
            // with tag 0x0A and carrying its own length prefix.
            foreach(global::Assets.Code.Model.Proto.Content.GratificationComboMessageProto item in list)
{
                global::Assets.Code.Model.Proto.Content.GratificationComboMessageProto val =  item;
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(val, writer);
                Write(val, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // As in the other types, id needs both a non-null value and idSpecified to be written,
        // here as field 2.
        if(value.id != null && value.idSpecified) {
            System.String val = value.id;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        // Fields 3 and 6 to 9 are floats sent as Fixed32; fields 4 and 5 are int32 sent as
        // varints. Each is skipped when its flag is false.
        if (value.instantFishingComboFractionSpecified) {
            global::System.Single val = value.instantFishingComboFraction;
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        if (value.maxAccumulationSpecified) {
            global::System.Int32 val = value.maxAccumulation;
            ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        if (value.maxPercentBonusPointsSpecified) {
            global::System.Int32 val = value.maxPercentBonusPoints;
            ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        if (value.multiplierAnimGainSpecified) {
            global::System.Single val = value.multiplierAnimGain;
            ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        if (value.multiplierCenterSpecified) {
            global::System.Single val = value.multiplierCenter;
            ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        if (value.multiplierDecreseRateSpecified) {
            global::System.Single val = value.multiplierDecreseRate;
            ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        if (value.multiplierGainSpecified) {
            global::System.Single val = value.multiplierGain;
            ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        // Unknown fields saved by Read are written after the known ones.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads MinigameComboProto, merging into instance when one is given. The result is never null.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.MinigameComboProto Read(global::Assets.Code.Model.Proto.Content.MinigameComboProto instance, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
{
            // These locals are declared inside the loop but only hold values within one branch of
            // one iteration.
            List<Assets.Code.Model.Proto.Content.GratificationComboMessageProto> list;
            int intValue;
            SubItemToken token;
            if(field != 1)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                list = instance.gratificationMessages;
                if(list == null)
                {
                    list = new List<Assets.Code.Model.Proto.Content.GratificationComboMessageProto>();
                }
                // intValue briefly holds the current field number, 1, so TryReadFieldHeader can
                // keep taking consecutive field-1 headers; later branches reuse the variable for
                // int32 values.
                intValue = reader.FieldNumber;
                // Each element gets its own sub-item and a fresh object, because null is passed to
                // the nested Read. TryReadFieldHeader consumes the next header only when its
                // number matches, leaving any other header for the outer loop. Example: three
                // consecutive field-1 entries are taken in one pass of three iterations; a field-1
                // entry that comes after field 2 starts a second pass.
                do {
                    token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.Content.GratificationComboMessageProto message = Read((Assets.Code.Model.Proto.Content.GratificationComboMessageProto)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(message);
                } while (reader.TryReadFieldHeader(intValue));
                continue;
            }
            string s;
            if(field != 2)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // If ReadString yields null, id keeps its earlier value, but idSpecified is still
                // set.
                s = reader.ReadString();
                if(s != null)
                {
                    instance.id = s;
                }
                instance.idSpecified = true;
                continue;
            }
            float floatValue;
            if(field != 3)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // The float fields 3 and 6 to 9 use ReadSingle, and the int fields 4 and 5 use
                // ReadInt32; in each case the last occurrence wins.
                floatValue = reader.ReadSingle();
                instance.instantFishingComboFraction = floatValue;
                instance.instantFishingComboFractionSpecified = true;
                continue;
            }
            if(field != 4)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                intValue = reader.ReadInt32();
                instance.maxAccumulation = intValue;
                instance.maxAccumulationSpecified = true;
                continue;
            }
            if(field != 5)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                intValue = reader.ReadInt32();
                instance.maxPercentBonusPoints = intValue;
                instance.maxPercentBonusPointsSpecified = true;
                continue;
            }
            if(field != 6)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                instance.multiplierAnimGain = floatValue;
                instance.multiplierAnimGainSpecified = true;
                continue;
            }
            if(field != 7)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                instance.multiplierCenter = floatValue;
                instance.multiplierCenterSpecified = true;
                continue;
            }
            if(field != 8)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                instance.multiplierDecreseRate = floatValue;
                instance.multiplierDecreseRateSpecified = true;
                continue;
            }
            if(field != 9)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                instance.multiplierGain = floatValue;
                instance.multiplierGainSpecified = true;
                continue;
            }
            // Numbers outside 1 to 9 are kept as extension data so a later Write can emit them
            // again.
            if(instance == null)
            {
                Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        // An empty message yields a default instance rather than null.
        if(instance == null)
        {
            Assets.Code.Model.Proto.Content.MinigameComboProto created = new Assets.Code.Model.Proto.Content.MinigameComboProto();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes MinMaxProto with max as field 1 and min as field 2, the reverse of the type name's
    /// order, so both numbers must stay as they are to keep existing data readable. Nothing checks
    /// that min is at most max.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.MinMaxProto value, ProtoWriter writer) {
        if(((object)value).GetType() != (typeof(global::Assets.Code.Model.Proto.Content.MinMaxProto))) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.MinMaxProto), ((object)value).GetType());
        // Example: max = 1.5 with its flag set emits tag 0x0D, then 00 00 C0 3F, the little-endian
        // bytes of the float 1.5.
        if (value.maxSpecified) {
            global::System.Single val = value.max;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        if (value.minSpecified) {
            global::System.Single val = value.min;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads MinMaxProto: field 1 goes to max and field 2 to min, each setting its Specified flag.
    /// The result is never null.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.MinMaxProto Read(global::Assets.Code.Model.Proto.Content.MinMaxProto instance, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
{
            float floatValue;
            if(field != 1)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinMaxProto created = new Assets.Code.Model.Proto.Content.MinMaxProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                instance.max = floatValue;
                instance.maxSpecified = true;
                continue;
            }
            if(field != 2)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MinMaxProto created = new Assets.Code.Model.Proto.Content.MinMaxProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                floatValue = reader.ReadSingle();
                instance.min = floatValue;
                instance.minSpecified = true;
                continue;
            }
            // Any other field number is kept as extension data on the instance.
            if(instance == null)
            {
                Assets.Code.Model.Proto.Content.MinMaxProto created = new Assets.Code.Model.Proto.Content.MinMaxProto();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        if(instance == null)
        {
            Assets.Code.Model.Proto.Content.MinMaxProto created = new Assets.Code.Model.Proto.Content.MinMaxProto();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Writes MoneyDivisionedOfferPackProto: id as string field 1, and minSpent and maxSpent as
    /// unsigned varint fields 2 and 3. WriteUInt32 does not sign-extend, so any value fits in at
    /// most five bytes. Example: minSpent = 300 emits 0x10 0xAC 0x02.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto value, ProtoWriter writer) {
        if(((object)value).GetType() != (typeof(global::Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto))) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto), ((object)value).GetType());
        if(value.id != null && value.idSpecified) {
            System.String val = value.id;
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoWriter.WriteString(val, writer);
        }
        if (value.minSpentSpecified) {
            global::System.UInt32 val = value.minSpent;
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (value.maxSpentSpecified) {
            global::System.UInt32 val = value.maxSpent;
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads MoneyDivisionedOfferPackProto, merging into instance when one is given; there is no
    /// check that minSpent is at most maxSpent.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto Read(global::Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto instance, ProtoReader reader) {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
{
            string s;
            if(field != 1)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto created = new Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // A null string leaves id unchanged, but idSpecified is still set to true.
                s = reader.ReadString();
                if(s != null)
                {
                    instance.id = s;
                }
                instance.idSpecified = true;
                continue;
            }
            uint u;
            if(field != 2)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto created = new Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // Field 2 is read as unsigned to match WriteUInt32, so 0xAC 0x02 decodes back to
                // 300.
                u = reader.ReadUInt32();
                instance.minSpent = u;
                instance.minSpentSpecified = true;
                continue;
            }
            if(field != 3)
            {
            }
            else
            {
                if(instance == null)
                {
                    Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto created = new Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto();
                    ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                // Field 3 fills maxSpent the same way; a duplicate entry overwrites the earlier
                // value.
                u = reader.ReadUInt32();
                instance.maxSpent = u;
                instance.maxSpentSpecified = true;
                continue;
            }
            // Fields other than 1 to 3 are kept as extension data for the next Write.
            if(instance == null)
            {
                Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto created = new Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        // An empty message still yields a default instance rather than null.
        if(instance == null)
        {
            Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto created = new Assets.Code.Model.Proto.Content.MoneyDivisionedOfferPackProto();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    #endregion
}
