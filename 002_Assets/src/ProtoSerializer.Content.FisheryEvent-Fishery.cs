/*
 * Converts fishery content objects to and from the protobuf wire format, using protobuf-net's
 * ProtoReader and ProtoWriter as part of a partial TypeModel subclass. Each Read overload loops
 * over field headers until the current message ends. It creates its target object the first time a
 * field arrives, stores known fields, sets the matching Specified flags and keeps unrecognised
 * fields as extension data. Each Write overload first rejects subclasses, then emits fields in
 * ascending field-number order and appends the kept extension data last. Nested messages are
 * wrapped in StartSubItem/EndSubItem pairs around a call to the overload for the nested type, and
 * each token must go back to its own End call before the outer message continues.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;
using ProtoBuf.Serializers;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a FisheryEventProto from the message scope that source is positioned in. The caller
    /// may pass an existing instance, in which case fields are merged into it, or null, in which
    /// case an object is created when the first field arrives. The result is never null: a message
    /// with no fields still returns a new, empty object. The returned reference may differ from the
    /// argument, so callers must use the return value.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.FisheryEventProto Read(global::Assets.Code.Model.Proto.Content.FisheryEventProto instance, global::ProtoBuf.ProtoReader source) {
        int num;
        // ReadFieldHeader returns the next field number and 0 at the end of the message or
        // sub-item, which ends the loop; the wire type it read stays available on source for the
        // typed read that follows.
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case (1): {
                    // Lazy creation is repeated in every case so that whichever field comes first
                    // allocates the object; NoteObject registers the new object with the reader
                    // before any of its fields are set.
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    // Field 1 is a varint int32; a later duplicate of field 1 overwrites the
                    // earlier value, as protobuf requires for scalars.
                    int val = source.ReadInt32();
                    instance.activeTime = val;
                    // The Specified flag is set even when the value read is 0, so a writer can
                    // tell an explicit zero from a field that never appeared.
                    instance.activeTimeSpecified = true;
                    continue;
                }
                case (2): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    string val = source.ReadString();
                    // A null string leaves the previous value in place, but basketSpecified is
                    // still set to true below.
                    if (val != null) {
                        instance.basket = val;
                    }
                    instance.basketSpecified = true;
                    continue;
                }
                case (3): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    string val = source.ReadString();
                    if (val != null) {
                        instance.fisheryId = val;
                    }
                    instance.fisheryIdSpecified = true;
                    continue;
                }
                case (4): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    // Field 4 is the id; like the other string fields, it is stored only when
                    // non-null and always marks its Specified flag.
                    string val = source.ReadString();
                    if (val != null) {
                        instance.id = val;
                    }
                    instance.idSpecified = true;
                    continue;
                }
                case (5): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    // Fields 5, 6 and 7 follow the same int32 pattern as field 1: read a varint,
                    // store it and mark it specified.
                    int val = source.ReadInt32();
                    instance.levelDifficulty = val;
                    instance.levelDifficultySpecified = true;
                    continue;
                }
                case (6): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    int val = source.ReadInt32();
                    instance.showPriority = val;
                    instance.showPrioritySpecified = true;
                    continue;
                }
                case (7): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    int val = source.ReadInt32();
                    instance.showTime = val;
                    instance.showTimeSpecified = true;
                    continue;
                }
                case (8): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    string val = source.ReadString();
                    if (val != null) {
                        instance.titleId = val;
                    }
                    instance.titleIdSpecified = true;
                    continue;
                }
                case (9): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    // The current basketRef is passed in so that a repeated field 9 merges into
                    // the same nested object instead of replacing it. For example, if two field-9
                    // entries arrive, the first creates the object and the second updates that
                    // object.
                    global::Assets.Code.Model.Proto.Content.EventBasketRefProto __read = instance.basketRef;
                    // StartSubItem confines the nested Read to the length-prefixed payload of this
                    // field, and EndSubItem must receive this same token to return the reader to
                    // the outer message.
                    global::ProtoBuf.SubItemToken __key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.EventBasketRefProto __val = Read(__read, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(__key, source);
                    global::Assets.Code.Model.Proto.Content.EventBasketRefProto finalVal = __val;
                    // Message-typed fields have no Specified flag; their presence is shown only by
                    // a non-null reference, so a null result leaves basketRef as it was.
                    if (finalVal != null) {
                        instance.basketRef = finalVal;
                    }
                    continue;
                }
                case (10): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    int val = source.ReadInt32();
                    instance.bucketGenerationBuffer = val;
                    instance.bucketGenerationBufferSpecified = true;
                    continue;
                }
                case (11): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    // Field 11 uses the same merge-and-bracket pattern as field 9, for the payment
                    // filter reference.
                    global::Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto __read = instance.paymentFilter;
                    global::ProtoBuf.SubItemToken __key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto __val = Read(__read, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(__key, source);
                    global::Assets.Code.Model.Proto.Content.EventPaymentFilterRefProto finalVal = __val;
                    if (finalVal != null) {
                        instance.paymentFilter = finalVal;
                    }
                    continue;
                }
            }
            // Any field number not handled by the switch (anything other than 1 to 11) falls
            // through to here. The instance is created first so the unknown data has an object to
            // attach to.
            if (instance == null) {
                global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
                global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                instance = __newinst;
            }
            // AppendExtensionData stores the raw unknown field on the instance, which lets the
            // matching Write call emit it again unchanged.
            source.AppendExtensionData(instance);
        }
        // Reached when the message held no fields at all, for example a zero-length sub-item, so
        // the method still returns an object.
        if (instance == null) {
            global::Assets.Code.Model.Proto.Content.FisheryEventProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryEventProto();
            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
            instance = __newinst;
        }
        return instance;
    }
    /// <summary>
    /// Writes a FisheryProbabilityPackProto as fields 1 to 3, followed by any extension data.
    /// instance must be non-null because GetType is called on it, and it must be exactly this type,
    /// since any subclass is rejected by ThrowUnexpectedSubtype.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto instance, global::ProtoBuf.ProtoWriter dest) {
        if (object.ReferenceEquals(instance.GetType(), typeof(global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto)) == false) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto), instance.GetType());
        }
        // The id is emitted only when idSpecified is true and the string is non-null; a specified
        // null writes nothing.
        if (instance.idSpecified) {
            string __val = instance.id;
            if (__val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        // levelRange is written as a length-delimited field 2 only when present, with its body
        // produced by the PlayerLevelRangeProto overload.
        global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto __pbn__levelRange = instance.levelRange;
        if (__pbn__levelRange != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // The StartSubItem/EndSubItem pair brackets the nested body so the writer can record
            // its length prefix around it.
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__levelRange, dest);
            Write(__pbn__levelRange, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
        // The list is written unpacked, with a separate header for each element. For example, [5,
        // 7] becomes header 3, varint 5, header 3, varint 7. An empty or null list writes nothing.
        System.Collections.Generic.List<System.Int32> __pbn__probabilityList = instance.probabilityList;
        if (__pbn__probabilityList != null) {
            System.Collections.Generic.List<System.Int32>.Enumerator en = __pbn__probabilityList.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                int __val = en.Current;
                global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
            }
        }
        // Extension data kept by Read is appended after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills a FisheryProbabilityPackProto with the same lazy-creation and merge rules as the
    /// FisheryEventProto reader. Field 3 accepts both packed and unpacked int32 encodings.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto Read(global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case (1): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    string val = source.ReadString();
                    if (val != null) {
                        instance.id = val;
                    }
                    instance.idSpecified = true;
                    continue;
                }
                case (2): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    // The existing levelRange is passed in so that a repeated field 2 merges into
                    // one object; a null result keeps the current reference.
                    global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto __read = instance.levelRange;
                    global::ProtoBuf.SubItemToken __key = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto __val = Read(__read, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(__key, source);
                    global::Assets.Code.Model.Proto.Content.PlayerLevelRangeProto finalVal = __val;
                    if (finalVal != null) {
                        instance.levelRange = finalVal;
                    }
                    continue;
                }
                case (3): {
                    if (instance == null) {
                        global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto();
                        global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                        instance = __newinst;
                    }
                    // When the instance already holds a list, new values are appended to it, so
                    // entries accumulate across separate field-3 headers instead of replacing
                    // earlier ones.
                    System.Collections.Generic.List<System.Int32> __pbn__probabilityList = instance.probabilityList;
                    if (__pbn__probabilityList == null) {
                        __pbn__probabilityList = new System.Collections.Generic.List<System.Int32>();
                    }
                    // A wire type other than String means the unpacked form, in which each element
                    // carries its own header. TryReadFieldHeader consumes the next header only if
                    // it has the same field number. For example, with headers 3, 3, 5, this loop
                    // reads two values and stops, leaving field 5 for the outer loop.
                    if (source.WireType != global::ProtoBuf.WireType.String) {
                        int __ctr = source.FieldNumber;
                        do {
                            __pbn__probabilityList.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(__ctr));
                    }
                    else {
                        // The String wire type means the packed form: one length-delimited block
                        // of consecutive varints. HasSubValue stays true while bytes remain in the
                        // block, so a packed [1, 2, 3] leads to three ReadInt32 calls.
                        global::ProtoBuf.SubItemToken __token_probabilityList = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) {
                            __pbn__probabilityList.Add(source.ReadInt32());
                        }
                        // Closes the packed block so the outer loop resumes right after it.
                        global::ProtoBuf.ProtoReader.EndSubItem(__token_probabilityList, source);
                    }
                    continue;
                }
            }
            // Field numbers other than 1 to 3 are kept as extension data on a lazily created
            // instance.
            if (instance == null) {
                global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto();
                global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
                instance = __newinst;
            }
            source.AppendExtensionData(instance);
        }
        // An empty message still yields a new FisheryProbabilityPackProto rather than null.
        if (instance == null) {
            global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto __newinst = new global::Assets.Code.Model.Proto.Content.FisheryProbabilityPackProto();
            global::ProtoBuf.ProtoReader.NoteObject(__newinst, source);
            instance = __newinst;
        }
        return instance;
    }
    /// <summary>
    /// Writes a FisheryProto as fields 1 to 22 in ascending order, then any extension data. Scalar
    /// and string fields are gated by their Specified flags, single message fields by a non-null
    /// reference, and list fields are written element by element with one header each. As with the
    /// other writers, instance must be non-null and must be exactly this type.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.FisheryProto instance, global::ProtoBuf.ProtoWriter dest) {
        if (object.ReferenceEquals(instance.GetType(), typeof(global::Assets.Code.Model.Proto.Content.FisheryProto)) == false) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.FisheryProto), instance.GetType());
        }
        // The float is written with wire type Fixed32, which takes a fixed four bytes, rather than
        // as a varint.
        if (instance.bossFishingProbabilitySpecified) {
            float __val = instance.bossFishingProbability;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(__val, dest);
        }
        // Each boss entry becomes its own field-2 length-delimited item; a null list emits
        // nothing, and an empty list also emits nothing.
        System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.FisheryBossDataProto> __pbn__bossesData = instance.bossesData;
        if (__pbn__bossesData != null) {
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.FisheryBossDataProto>.Enumerator en = __pbn__bossesData.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::Assets.Code.Model.Proto.Content.FisheryBossDataProto __val = en.Current;
                global::ProtoBuf.SubItemToken __token_val = global::ProtoBuf.ProtoWriter.StartSubItem(__val, dest);
                Write(__val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__token_val, dest);
            }
        }
        // String fields require both the Specified flag and a non-null value; a specified null is
        // omitted from the output.
        if (instance.defaultLureSpecified) {
            string __val = instance.defaultLure;
            if (__val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        if (instance.descriptionIdSpecified) {
            string __val = instance.descriptionId;
            if (__val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        // duelDrawGroups is written as repeated field 5, with each group bracketed as a sub-item
        // and its body written by the FishDuelDrawGroupProto overload.
        System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.FishDuelDrawGroupProto> __pbn__duelDrawGroups = instance.duelDrawGroups;
        if (__pbn__duelDrawGroups != null) {
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.FishDuelDrawGroupProto>.Enumerator en = __pbn__duelDrawGroups.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::Assets.Code.Model.Proto.Content.FishDuelDrawGroupProto __val = en.Current;
                global::ProtoBuf.SubItemToken __token_val = global::ProtoBuf.ProtoWriter.StartSubItem(__val, dest);
                Write(__val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__token_val, dest);
            }
        }
        // int32 is written as a varint. Under standard protobuf encoding, a negative value takes
        // ten bytes, while small non-negative values take one or two.
        if (instance.duelDurationSpecified) {
            int __val = instance.duelDuration;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
        if (instance.eqIdSpecified) {
            string __val = instance.eqId;
            if (__val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        // Each fish collection becomes its own field-8 sub-item.
        System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.FishCollectionProto> __pbn__fishCollections = instance.fishCollections;
        if (__pbn__fishCollections != null) {
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.FishCollectionProto>.Enumerator en = __pbn__fishCollections.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::Assets.Code.Model.Proto.Content.FishCollectionProto __val = en.Current;
                global::ProtoBuf.SubItemToken __token_val = global::ProtoBuf.ProtoWriter.StartSubItem(__val, dest);
                Write(__val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__token_val, dest);
            }
        }
        if (instance.idSpecified) {
            string __val = instance.id;
            if (__val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        // Fields 10, 14 and 18 are each an AssetBundleEntryProto. They share the same Write
        // overload and differ only in field number.
        global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pbn__largeIconAssetBundleEntry = instance.largeIconAssetBundleEntry;
        if (__pbn__largeIconAssetBundleEntry != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__largeIconAssetBundleEntry, dest);
            Write(__pbn__largeIconAssetBundleEntry, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
        // Each fish string gets its own field-11 header. This loop has no null check on elements,
        // unlike the single string fields above.
        System.Collections.Generic.List<System.String> __pbn__listOfFish = instance.listOfFish;
        if (__pbn__listOfFish != null) {
            System.Collections.Generic.List<System.String>.Enumerator en = __pbn__listOfFish.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                string __val = en.Current;
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        // Each lock is written as a separate field-12 sub-item, in list order.
        System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.LockProto> __pbn__locks = instance.locks;
        if (__pbn__locks != null) {
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.LockProto>.Enumerator en = __pbn__locks.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::Assets.Code.Model.Proto.Content.LockProto __val = en.Current;
                global::ProtoBuf.SubItemToken __token_val = global::ProtoBuf.ProtoWriter.StartSubItem(__val, dest);
                Write(__val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__token_val, dest);
            }
        }
        // minimalLevel is a single nested PlayerLevelProto written as field 13 only when non-null.
        global::Assets.Code.Model.Proto.Content.PlayerLevelProto __pbn__minimalLevel = instance.minimalLevel;
        if (__pbn__minimalLevel != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__minimalLevel, dest);
            Write(__pbn__minimalLevel, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
        global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pbn__modelAssetBundleEntry = instance.modelAssetBundleEntry;
        if (__pbn__modelAssetBundleEntry != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__modelAssetBundleEntry, dest);
            Write(__pbn__modelAssetBundleEntry, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
        // order and rank, in fields 15 and 17, use the same Specified-gated varint pattern as
        // duelDuration.
        if (instance.orderSpecified) {
            int __val = instance.order;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
        // Each probability entry is written as a field-16 sub-item by the FishingProbabilityProto
        // overload.
        System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.FishingProbabilityProto> __pbn__probabilities = instance.probabilities;
        if (__pbn__probabilities != null) {
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.FishingProbabilityProto>.Enumerator en = __pbn__probabilities.GetEnumerator();
            while (en.MoveNext()) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
                global::Assets.Code.Model.Proto.Content.FishingProbabilityProto __val = en.Current;
                global::ProtoBuf.SubItemToken __token_val = global::ProtoBuf.ProtoWriter.StartSubItem(__val, dest);
                Write(__val, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(__token_val, dest);
            }
        }
        if (instance.rankSpecified) {
            int __val = instance.rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(__val, dest);
        }
        global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto __pbn__smallIconAssetBundleEntry = instance.smallIconAssetBundleEntry;
        if (__pbn__smallIconAssetBundleEntry != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__smallIconAssetBundleEntry, dest);
            Write(__pbn__smallIconAssetBundleEntry, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
        // Fields 19, 20 and 21 are further optional strings, each requiring its Specified flag and
        // a non-null value.
        if (instance.storyQuestsGroupIdSpecified) {
            string __val = instance.storyQuestsGroupId;
            if (__val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        if (instance.translationIdSpecified) {
            string __val = instance.translationId;
            if (__val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        if (instance.unlockRewardSpecified) {
            string __val = instance.unlockReward;
            if (__val != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(__val, dest);
            }
        }
        // ambient is the highest known field number, 22, written as a nested SoundProto only when
        // non-null.
        global::Assets.Code.Model.Proto.Content.SoundProto __pbn__ambient = instance.ambient;
        if (__pbn__ambient != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken __token = global::ProtoBuf.ProtoWriter.StartSubItem(__pbn__ambient, dest);
            Write(__pbn__ambient, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(__token, dest);
        }
        // Unknown fields captured during reading are appended after field 22, so they survive a
        // read-then-write round trip even though this code does not interpret them.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
