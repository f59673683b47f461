/*
 * Converts a group of content message types and two enums to and from the protobuf wire format
 * using protobuf-net's low-level ProtoWriter and ProtoReader, with one static Write and one static
 * Read overload per type. Each message Write checks the exact runtime type and writes its fields
 * in ascending field-number order. Nested messages are written as length-prefixed sub-items by
 * calling the matching overload, and the method ends by writing any unknown fields kept from an
 * earlier read. Each Read loops over field headers until the reader returns zero, creates its
 * target object lazily, and stores unrecognised fields as extension data so a later Write can send
 * them back out. Optional values are written only when their paired Specified flag is set, and
 * Read sets that flag when the field arrives.
 */
using Assets.Code.Model.Proto;

using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

using Assets.Code.Model.Proto.Content;
    public sealed partial class ProtoSerializer : TypeModel
    {
        /// <summary>
        /// Writes each parameter as a repeated nested message under field 1, then the translation
        /// id as field 2, then any stored extension data. The argument must be non-null because
        /// GetType is called on it before anything is written.
        /// </summary>
        private static void Write(ParametrizedTranslationProto a, ProtoWriter b)
        {
            // The comparison is against the exact type, so an instance of a subclass is rejected
            // rather than written with only the base fields.
            if ((object)((object) a).GetType() != (typeof(ParametrizedTranslationProto)))
                ThrowUnexpectedSubtype(typeof(ParametrizedTranslationProto), ((object)a).GetType());
            // A null list writes nothing for field 1, and so does an empty one, so both read back
            // as having no parameters.
            if (a.parameters != null)
            {
                // The list's struct enumerator throws if the list is changed while it is being
                // walked, so the parameters must not be modified during a Write.
                List<TranslationParameterProto>.Enumerator enumerator = a.parameters.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    TranslationParameterProto current = enumerator.Current;
                    // Each element gets its own field-1 header, giving the unpacked repeated
                    // layout that Read consumes with its TryReadFieldHeader loop.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // StartSubItem and EndSubItem bracket the nested Write so that the parameter
                    // is length-prefixed, and the token ties the two calls together for this one
                    // element.
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    ProtoSerializer.Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            // The id is written only when the Specified flag is set and the string is non-null, so
            // a set flag with a null value writes nothing.
            if (a.translationIdSpecified && a.translationId != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(a.translationId, b);
            }
            // Unknown fields captured by an earlier Read are written after the known ones, so
            // fields this code does not recognise survive a read-modify-write cycle.
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads fields into a, or into a new instance when a is null, until ReadFieldHeader
        /// returns zero at the end of the message or sub-item. When an existing instance is passed
        /// in, the incoming fields are merged into it.
        /// </summary>
        private static ParametrizedTranslationProto Read(ParametrizedTranslationProto a, ProtoReader b)
        {
            int num;
            // Field numbers are dispatched through nested ifs: 1 holds parameters, 2 holds the
            // translation id, and any other number is kept as extension data.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it at once so the reader's object tracking knows
                        // about it before its contents are read.
                        if (a == null)
                        {
                            ParametrizedTranslationProto object2 = new ParametrizedTranslationProto();
                            ProtoReader.NoteObject(object2, b);
                            a = object2;
                        }
                        // AppendExtensionData consumes the current field's payload and stores it
                        // on the object, which leaves the reader positioned at the next header.
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            ParametrizedTranslationProto object4 = new ParametrizedTranslationProto();
                            ProtoReader.NoteObject(object4, b);
                            a = object4;
                        }
                        // The Specified flag is set whenever field 2 is present, while the id
                        // itself is overwritten only by a non-null string.
                        string obj = b.ReadString();
                        if (obj != null)
                            a.translationId = obj;
                        a.translationIdSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        ParametrizedTranslationProto object1 = new ParametrizedTranslationProto();
                        ProtoReader.NoteObject(object1, b);
                        a = object1;
                    }
                    List<TranslationParameterProto> list = a.parameters;
                    if (list == null)
                        list = new List<TranslationParameterProto>();
                    // The current field number is saved so that the do-while keeps consuming
                    // consecutive field-1 entries. TryReadFieldHeader advances only when the next
                    // header has the same number, so headers 1, 1, 2 give two parameters here, and
                    // the outer loop then handles field 2.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        List<TranslationParameterProto> obj2 = list;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Passing null lets the nested Read create a fresh parameter object, and
                        // the sub-item token limits that Read to the bytes of this one element.
                        TranslationParameterProto obj3 = ProtoSerializer.Read((TranslationParameterProto)null, b);
                        ProtoReader.EndSubItem(token, b);
                        obj2.Add(obj3);
                    } while (b.TryReadFieldHeader(fieldNumber));
                }
            }
            // An empty message has no headers, so the instance is created and registered here
            // instead, and the method therefore never returns null.
            if (a == null)
            {
                ParametrizedTranslationProto object5 = new ParametrizedTranslationProto();
                ProtoReader.NoteObject(object5, b);
                a = object5;
            }
            return a;
        }

        /// <summary>
        /// Writes the rarity as field 1 with a varint wire number, taken from the order of the
        /// tests, from COMMON_PERK 0 to SPECIAL_PERK 5. For example, EPIC_PERK fails the first two
        /// tests, matches the third and writes 2, and a value matching none of the tests goes to
        /// ThrowEnumException.
        /// </summary>
        private static void Write(PerkRarityEnumProto a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // Each wire number is assigned explicitly per member rather than by a cast, so the
            // numbers on the wire do not depend on the enum's underlying values.
            if (a != PerkRarityEnumProto.COMMON_PERK)
            {
                if (a != PerkRarityEnumProto.RARE_PERK)
                {
                    if (a != PerkRarityEnumProto.EPIC_PERK)
                    {
                        if (a != PerkRarityEnumProto.MYTHICAL_PERK)
                        {
                            if (a != PerkRarityEnumProto.LEGENDARY_PERK)
                            {
                                if (a != PerkRarityEnumProto.SPECIAL_PERK)
                                    ProtoWriter.ThrowEnumException(b, a);
                                else
                                    ProtoWriter.WriteInt32(5, b);
                            }
                            else
                                ProtoWriter.WriteInt32(4, b);
                        }
                        else
                            ProtoWriter.WriteInt32(3, b);
                    }
                    else
                        ProtoWriter.WriteInt32(2, b);
                }
                else
                    ProtoWriter.WriteInt32(1, b);
            }
            else
                ProtoWriter.WriteInt32(0, b);
        }

        /// <summary>
        /// Maps a varint back to a rarity, the reverse of the Write above. It reads the value
        /// directly, so the caller must already have consumed the field header. For example, 4
        /// fails the first four tests and gives LEGENDARY_PERK, while any number outside 0 to 5
        /// goes to ThrowEnumException.
        /// </summary>
        private static PerkRarityEnumProto Read(PerkRarityEnumProto a, ProtoReader b)
        {
            PerkRarityEnumProto proto1 = default(PerkRarityEnumProto);
            int num = b.ReadInt32();
            if (num != 0)
            {
                if (num != 1)
                {
                    if(num != 2)
                    {
                        if (num != 3)
                        {
                            if (num != 4)
                            {
                                if (num != 5)
                                    b.ThrowEnumException(typeof(PerkRarityEnumProto), num);
                                else
                                    proto1 = PerkRarityEnumProto.SPECIAL_PERK;
                            }
                            else
                                proto1 = PerkRarityEnumProto.LEGENDARY_PERK;
                        }
                        else
                            proto1 = PerkRarityEnumProto.MYTHICAL_PERK;
                    }
                    else 
                        proto1 = PerkRarityEnumProto.EPIC_PERK;
                }
                else
                    proto1 = PerkRarityEnumProto.RARE_PERK;
            }
            else
                proto1 = PerkRarityEnumProto.COMMON_PERK;

            return proto1;
        }

        /// <summary>
        /// Writes two repeated string fields, perks as field 1 and shuffles as field 2, each
        /// element under its own header, followed by extension data. A null list writes nothing for
        /// its field.
        /// </summary>
        private static void Write(PerksShuffleProto a, ProtoWriter b)
        {
            if ((object)((object)a).GetType() != typeof(PerksShuffleProto))
                ThrowUnexpectedSubtype(typeof(PerksShuffleProto), ((object)a).GetType());
            if (a.perks != null)
            {
                List<string>.Enumerator enumerator = a.perks.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // Each string is length-prefixed under WireType.String, and the order on the
                    // wire is the order of the list, so an empty string still produces a header
                    // and a zero length.
                    ProtoWriter.WriteString(current, b);
                }
            }
            if (a.shuffles != null)
            {
                List<string>.Enumerator enumerator = a.shuffles.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    string current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    ProtoWriter.WriteString(current, b);
                }
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads perks from field 1 and shuffles from field 2 in whatever order they arrive, and
        /// keeps any other field number as extension data.
        /// </summary>
        private static PerksShuffleProto Read(PerksShuffleProto a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (a == null)
                        {
                            PerksShuffleProto object3 = new PerksShuffleProto();
                            ProtoReader.NoteObject(object3, b);
                            a = object3;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            PerksShuffleProto object2 = new PerksShuffleProto();
                            ProtoReader.NoteObject(object2, b);
                            a = object2;
                        }
                        List<string> list = a.shuffles;
                        if (list == null)
                            list = new List<string>();
                        // This is the same consecutive-field loop as for parameters: headers 2, 2,
                        // 2 give three strings in one pass before control returns to the outer
                        // loop.
                        int fieldNumber = b.FieldNumber;
                        do
                        {
                            list.Add(b.ReadString());
                        } while (b.TryReadFieldHeader(fieldNumber));
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PerksShuffleProto object1 = new PerksShuffleProto();
                        ProtoReader.NoteObject(object1, b);
                        a = object1;
                    }
                    List<string> list = a.perks;
                    if (list == null)
                        list = new List<string>();
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        // Each occurrence of field 1 adds one string. Separate runs of field 1
                        // with other fields between them are each handled by a new pass through
                        // this branch.
                        list.Add(b.ReadString());
                    } while (b.TryReadFieldHeader(fieldNumber));
                }
            }
            // With no fields at all, an empty instance is created here so that the caller always
            // receives an object.
            if (a == null)
            {
                PerksShuffleProto object4 = new PerksShuffleProto();
                ProtoReader.NoteObject(object4, b);
                a = object4;
            }
            return a;
        }

        /// <summary>
        /// Writes the platform as field 1 with a varint wire number, taken from the order of the
        /// tests, from ANDROID 0 to ZENVALORIOS 6. For example, WEBGL fails two tests and writes 2,
        /// and any value not listed goes to ThrowEnumException.
        /// </summary>
        private static void Write(PlatformTypeEnumProto a, ProtoWriter b)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            if (a != PlatformTypeEnumProto.ANDROID)
            {
                if (a != PlatformTypeEnumProto.IOS)
                {
                    if (a != PlatformTypeEnumProto.WEBGL)
                    {
                        if (a != PlatformTypeEnumProto.BAZAAR)
                        {
                            if (a != PlatformTypeEnumProto.UNITY)
                            {
                                if (a != PlatformTypeEnumProto.ZENVALORANDROID)
                                {
                                    if (a != PlatformTypeEnumProto.ZENVALORIOS)
                                        ProtoWriter.ThrowEnumException(b, a);
                                    else
                                        ProtoWriter.WriteInt32(6, b);
                                }
                                else
                                    ProtoWriter.WriteInt32(5, b);
                            }
                            else
                                ProtoWriter.WriteInt32(4, b);
                        }
                        else
                            ProtoWriter.WriteInt32(3, b);
                    }
                    else
                        ProtoWriter.WriteInt32(2, b);
                }
                else
                    ProtoWriter.WriteInt32(1, b);
            }
            else
                ProtoWriter.WriteInt32(0, b);
        }

        /// <summary>
        /// The reverse mapping reads the value directly, so the header must already be consumed.
        /// For example, 6 reaches only the last test and gives ZENVALORIOS, while 7 or a negative
        /// number goes to ThrowEnumException.
        /// </summary>
        private static PlatformTypeEnumProto Read(PlatformTypeEnumProto a, ProtoReader b)
        {
            PlatformTypeEnumProto proto1 = default(PlatformTypeEnumProto);
            int num = b.ReadInt32();
            if (num != 0)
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
                                        b.ThrowEnumException(typeof(PlatformTypeEnumProto), num);
                                    else
                                        proto1 = PlatformTypeEnumProto.ZENVALORIOS;
                                }
                                else
                                    proto1 = PlatformTypeEnumProto.ZENVALORANDROID;
                            }
                            else
                                proto1 = PlatformTypeEnumProto.UNITY;
                        }
                        else
                            proto1 = PlatformTypeEnumProto.BAZAAR;
                    }
                    else
                        proto1 = PlatformTypeEnumProto.WEBGL;
                }
                else
                    proto1 = PlatformTypeEnumProto.IOS;
            }
            else
                proto1 = PlatformTypeEnumProto.ANDROID;

            return proto1;
        }

        /// <summary>
        /// The level is written as field 1 only when levelSpecified is set. Otherwise only
        /// extension data is written, so a level of 0 with the flag unset reads back as absent.
        /// </summary>
        private static void Write(PlayerLevelProto a, ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (typeof(PlayerLevelProto)))
                ThrowUnexpectedSubtype(typeof(PlayerLevelProto), ((object)a).GetType());
            if (a.levelSpecified)
            {
                int level = a.level;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                // The value is written as a standard int32 varint, so small non-negative levels
                // take one byte, while a negative level is sign-extended to ten bytes.
                ProtoWriter.WriteInt32(level, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads field 1 as the level and sets levelSpecified, and keeps every other field as
        /// extension data.
        /// </summary>
        private static PlayerLevelProto Read(PlayerLevelProto a, ProtoReader b)
        {
            int fieldNumer;
            while ((fieldNumer = b.ReadFieldHeader()) > 0)
            {
                if (fieldNumer != 1)
                {
                    if (a == null)
                    {
                        PlayerLevelProto object2 = new PlayerLevelProto();
                        ProtoReader.NoteObject(object2, b);
                        a = object2;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    if (a == null)
                    {
                        PlayerLevelProto object1 = new PlayerLevelProto();
                        ProtoReader.NoteObject(object1, b);
                        a = object1;
                    }
                    int num2 = b.ReadInt32();
                    // The flag is set together with the value so that a later Write sends it
                    // again, including a level of 0.
                    a.level = num2;
                    a.levelSpecified = true;
                }
            }
            if (a == null)
            {
                PlayerLevelProto object3 = new PlayerLevelProto();
                ProtoReader.NoteObject(object3, b);
                a = object3;
            }
            return a;
        }

        /// <summary>
        /// Field 1 is max and field 2 is min, so max comes first on the wire, and Read uses the
        /// same numbering.
        /// </summary>
        private static void Write(PlayerLevelRangeProto a, ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (typeof(PlayerLevelRangeProto)))
                ThrowUnexpectedSubtype(typeof(PlayerLevelRangeProto), ((object)a).GetType());
            if (a.maxSpecified)
            {
                int max = a.max;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(max, b);
            }
            // Each bound has its own flag, so a range can carry only a min, only a max, both, or
            // neither.
            if (a.minSpecified)
            {
                int min = a.min;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(min, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Each occurrence of a field overwrites the stored bound, so the last value read wins: max
        /// arriving as 10 and then 20 leaves max at 20.
        /// </summary>
        private static PlayerLevelRangeProto Read(PlayerLevelRangeProto a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (a == null)
                        {
                            PlayerLevelRangeProto @object = new PlayerLevelRangeProto();
                            ProtoReader.NoteObject(@object, b);
                            a = @object;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            PlayerLevelRangeProto object1 = new PlayerLevelRangeProto();
                            ProtoReader.NoteObject(object1, b);
                            a = object1;
                        }
                        int num = b.ReadInt32();
                        a.min = num;
                        a.minSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PlayerLevelRangeProto object2 = new PlayerLevelRangeProto();
                        ProtoReader.NoteObject(object2, b);
                        a = object2;
                    }
                    int num2 = b.ReadInt32();
                    a.max = num2;
                    a.maxSpecified = true;
                }
            }
            if (a == null)
            {
                PlayerLevelRangeProto object3 = new PlayerLevelRangeProto();
                ProtoReader.NoteObject(object3, b);
                a = object3;
            }
            return a;
        }

        /// <summary>
        /// Uses the same layout as the level range: max is field 1, min is field 2, both are int32
        /// varints, and each is written only when its own flag is set.
        /// </summary>
        private static void Write(PlayerPaymentRangeProto a, ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (typeof(PlayerPaymentRangeProto)))
                ThrowUnexpectedSubtype(typeof(PlayerPaymentRangeProto), ((object)a).GetType());
            if (a.maxSpecified)
            {
                int max = a.max;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                ProtoWriter.WriteInt32(max, b);
            }
            if (a.minSpecified)
            {
                int min = a.min;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                ProtoWriter.WriteInt32(min, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads field 1 into max and field 2 into min, setting the matching flag each time, and
        /// keeps other fields as extension data.
        /// </summary>
        private static PlayerPaymentRangeProto Read(PlayerPaymentRangeProto a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (a == null)
                        {
                            PlayerPaymentRangeProto @object = new PlayerPaymentRangeProto();
                            ProtoReader.NoteObject(@object, b);
                            a = @object;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            PlayerPaymentRangeProto object1 = new PlayerPaymentRangeProto();
                            ProtoReader.NoteObject(object1, b);
                            a = object1;
                        }
                        int num = b.ReadInt32();
                        a.min = num;
                        a.minSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PlayerPaymentRangeProto object2 = new PlayerPaymentRangeProto();
                        ProtoReader.NoteObject(object2, b);
                        a = object2;
                    }
                    int num2 = b.ReadInt32();
                    a.max = num2;
                    a.maxSpecified = true;
                }
            }
            if (a == null)
            {
                PlayerPaymentRangeProto object3 = new PlayerPaymentRangeProto();
                ProtoReader.NoteObject(object3, b);
                a = object3;
            }
            return a;
        }

        /// <summary>
        /// Writes force as field 1 and time as field 2, each as a 4-byte little-endian float under
        /// WireType.Fixed32, and each only when its flag is set.
        /// </summary>
        private static void Write(PointProto a, ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (typeof(PointProto)))
                ThrowUnexpectedSubtype(typeof(PointProto), ((object)a).GetType());
            if (a.forceSpecified)
            {
                float force = a.force;
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(force, b);
            }
            if (a.timeSpecified)
            {
                float time = a.time;
                ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
                ProtoWriter.WriteSingle(time, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// ReadSingle reads the fixed 4-byte value for each field, and the Specified flags record
        /// which of force and time were actually present.
        /// </summary>
        private static PointProto Read(PointProto a, ProtoReader b)
        {
            int fieldNumber;
            while ((fieldNumber = b.ReadFieldHeader()) > 0)
            {
                if (fieldNumber != 1)
                {
                    if (fieldNumber != 2)
                    {
                        if (a == null)
                        {
                            PointProto @object = new PointProto();
                            ProtoReader.NoteObject(@object, b);
                            a = @object;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            PointProto object1 = new PointProto();
                            ProtoReader.NoteObject(object1, b);
                            a = object1;
                        }
                        float num = b.ReadSingle();
                        a.time = num;
                        a.timeSpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PointProto object2 = new PointProto();
                        ProtoReader.NoteObject(object2, b);
                        a = object2;
                    }
                    float num2 = b.ReadSingle();
                    a.force = num2;
                    a.forceSpecified = true;
                }
            }
            if (a == null)
            {
                PointProto object3 = new PointProto();
                ProtoReader.NoteObject(object3, b);
                a = object3;
            }
            return a;
        }

        /// <summary>
        /// Writes templateId as field 1 only when it is flagged and non-null, and priority as field
        /// 2 only when it is flagged.
        /// </summary>
        private static void Write(PopupModelProto a, ProtoWriter b)
        {
            if ((object)((object)a).GetType() != (typeof(PopupModelProto)))
                ThrowUnexpectedSubtype(typeof(PopupModelProto), ((object)a).GetType());
            if (a.templateIdSpecified && a.templateId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(a.templateId, b);
            }
            if (a.prioritySpecified)
            {
                uint priority = a.priority;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                // Priority is an unsigned varint, so 300 is encoded as the two bytes 0xAC 0x02:
                // the low seven bits come first with the continuation bit set.
                ProtoWriter.WriteUInt32(priority, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        /// <summary>
        /// Reads field 1 as templateId and field 2 as priority, setting each flag when its field
        /// arrives, and keeps other fields as extension data.
        /// </summary>
        private static PopupModelProto Read(PopupModelProto a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num != 1)
                {
                    if (num != 2)
                    {
                        if (a == null)
                        {
                            PopupModelProto object2 = new PopupModelProto();
                            ProtoReader.NoteObject(object2, b);
                            a = object2;
                        }
                        b.AppendExtensionData(a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            PopupModelProto object1 = new PopupModelProto();
                            ProtoReader.NoteObject(object1, b);
                            a = object1;
                        }
                        // ReadUInt32 matches the unsigned varint written by Write, so values above
                        // int.MaxValue round-trip unchanged.
                        uint num2 = b.ReadUInt32();
                        a.priority = num2;
                        a.prioritySpecified = true;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        PopupModelProto object3 = new PopupModelProto();
                        ProtoReader.NoteObject(object3, b);
                        a = object3;
                    }
                    // The template flag is set for any occurrence of field 1, while the id is
                    // replaced only by a non-null string.
                    string obj = b.ReadString();
                    if (obj != null)
                        a.templateId = obj;
                    a.templateIdSpecified = true;
                }
            }
            if (a == null)
            {
                PopupModelProto object4 = new PopupModelProto();
                ProtoReader.NoteObject(object4, b);
                a = object4;
            }
            return a;
        }

        /// <summary>
        /// Writes id as field 1, forced properties as repeated nested messages under field 2, rodId
        /// as field 3, drawable as field 4 and offerTranslationId as field 5, then extension data.
        /// Each string field needs both its flag and a non-null value.
        /// </summary>
        private static void Write(PredefinedRodProto a, ProtoWriter b)
        {
            if ((object)((object) a).GetType() != (typeof(PredefinedRodProto)))
                ThrowUnexpectedSubtype(typeof(PredefinedRodProto), ((object) a).GetType());
            if (a.idSpecified && a.id != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                ProtoWriter.WriteString(a.id, b);
            }
            if (a.properties != null)
            {
                List<ForcedPropertyProto>.Enumerator enumerator = a.properties.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ForcedPropertyProto current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    // Each property is written length-prefixed through the ForcedPropertyProto
                    // Write overload, and the token pairs this start with its end.
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    ProtoSerializer.Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            if (a.rodIdSpecified && a.rodId != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(a.rodId, b);
            }
            if (a.drawableSpecified)
            {
                bool drawable = a.drawable;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                // WriteBoolean writes a varint 0 or 1, and it runs whenever drawableSpecified is
                // set, so false is written explicitly rather than left out.
                ProtoWriter.WriteBoolean(drawable, b);
            }
            if (a.offerTranslationIdSpecified && a.offerTranslationId != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                ProtoWriter.WriteString(a.offerTranslationId, b);
            }
            // Unknown fields kept from an earlier read come last, after all five known fields.
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
