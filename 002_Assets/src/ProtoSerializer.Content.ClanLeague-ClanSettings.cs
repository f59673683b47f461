#pragma warning disable CS1591

    #region Classes

    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Merges fields into value when the caller passes an existing instance, or builds a new
        /// one when value is null. A field present in the stream overwrites the current member, and
        /// members absent from the stream keep their prior contents. The returned reference is the
        /// object that was filled, so callers must use it rather than their original argument.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.ClanLeagueProto Read(
            global::Assets.Code.Model.Proto.Content.ClanLeagueProto value,
            global::ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. A message with fields 2, 5 and 2 sets id twice, so the last occurrence
            // wins.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        // Every case repeats this lazy creation, so an instance exists no matter
                        // which field number arrives first. NoteObject registers the new object
                        // with the reader before any of its fields are filled in.
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLeagueProto local = new global::Assets.Code.Model
                                .Proto.Content.ClanLeagueProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
                            value = local;
                        }

                        // The current icon is passed down, so an icon already present is merged
                        // into instead of replaced.
                        global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto local2 = value.icon;
                        // Field 1 is length-delimited. The token marks the sub-message bounds so
                        // the nested Read stops at its end, and EndSubItem checks that the nested
                        // Read consumed exactly that many bytes.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto val = Read(local2, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto val2 = val;
                        // A non-null result is assigned back, which covers the case where the
                        // nested Read had to create a new icon because none existed.
                        if ((object) val2 != null) {
                            value.icon = val2;
                        }

                        break;
                    }
                    case 2: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLeagueProto local3 = new global::Assets.Code.Model
                                .Proto.Content.ClanLeagueProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local3, source);
                            value = local3;
                        }

                        // The null check keeps any previous id if the reader yields no string.
                        // idSpecified is still set, so the writer side will treat id as present.
                        string text = source.ReadString();
                        if (text != null) {
                            value.id = text;
                        }

                        value.idSpecified = true;
                        break;
                    }
                    case 3: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLeagueProto local5 = new global::Assets.Code.Model
                                .Proto.Content.ClanLeagueProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local5, source);
                            value = local5;
                        }

                        // The int32 is taken as read with no range check. A negative count such as
                        // -1 arrives as a ten-byte varint and is stored unchanged.
                        int num2 = source.ReadInt32();
                        value.max = num2;
                        value.maxSpecified = true;
                        break;
                    }
                    case 4: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLeagueProto local7 = new global::Assets.Code.Model
                                .Proto.Content.ClanLeagueProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local7, source);
                            value = local7;
                        }

                        int num3 = source.ReadInt32();
                        value.min = num3;
                        value.minSpecified = true;
                        break;
                    }
                    // The name and bucket cases use the same pattern as field 2: keep the old text
                    // on a null read, but mark the field as specified either way.
                    case 5: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLeagueProto local9 = new global::Assets.Code.Model
                                .Proto.Content.ClanLeagueProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local9, source);
                            value = local9;
                        }

                        string text2 = source.ReadString();
                        if (text2 != null) {
                            value.name = text2;
                        }

                        value.nameSpecified = true;
                        break;
                    }
                    case 6: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLeagueProto local11 = new global::Assets.Code
                                .Model.Proto.Content.ClanLeagueProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local11, source);
                            value = local11;
                        }

                        string text3 = source.ReadString();
                        if (text3 != null) {
                            value.bucket = text3;
                        }

                        value.bucketSpecified = true;
                        break;
                    }
                    // Unrecognized field numbers are kept in the object's extension store rather
                    // than dropped. A matching Write can then re-emit them through
                    // AppendExtensionData, which lets newer fields survive a read-modify-write
                    // cycle. The cast requires the type to implement IExtensible, otherwise it
                    // throws InvalidCastException.
                    default: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLeagueProto local13 = new global::Assets.Code
                                .Model.Proto.Content.ClanLeagueProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local13, source);
                            value = local13;
                        }

                        source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
                        break;
                    }
                }
            }

            // A zero-length message never enters the switch. This block ensures that case still
            // yields a registered, empty object instead of null, and all of that object's
            // Specified flags stay false.
            if ((object) value == null) {
                global::Assets.Code.Model.Proto.Content.ClanLeagueProto local15 = new global::Assets.Code.Model.Proto
                    .Content.ClanLeagueProto();
                global::ProtoBuf.ProtoReader.NoteObject((object) local15, source);
                value = local15;
            }

            return value;
        }

        /// <summary>
        /// Writes the per-rarity limits in field order 1, 2, 3, skipping each field whose Specified
        /// flag is false. A reader therefore leaves the defaults of unset fields alone.
        /// </summary>
        private static void Write(
            global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto value,
            global::ProtoBuf.ProtoWriter sink)
        {
            // The exact-type comparison rejects subclasses, because this method knows only the
            // base fields and would otherwise silently drop any extra state a subtype carries.
            if ((object) value.GetType() !=
                (object) typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto),
                    value.GetType());
            }

            // The header is written before the value. For field 1 with wire type Variant the tag
            // byte is (1 << 3) | 0 = 8.
            if (value.idSpecified) {
                global::Assets.Code.Model.Proto.Content.RarityEnumProto id = value.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
                // Only the rarity values 0 through 5 are written, each as its plain integer. Any
                // other value, such as a cast from 7, reaches ThrowEnumException after the header
                // is already in the sink, so the output is left incomplete. This range matches the
                // check done when reading the same field.
                switch ((int) id) {
                    case 0:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, sink);
                        break;
                    case 1:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, sink);
                        break;
                    case 2:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, sink);
                        break;
                    case 3:
                        global::ProtoBuf.ProtoWriter.WriteInt32(3, sink);
                        break;
                    case 4:
                        global::ProtoBuf.ProtoWriter.WriteInt32(4, sink);
                        break;
                    case 5:
                        global::ProtoBuf.ProtoWriter.WriteInt32(5, sink);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(sink, (object) id);
                        break;
                }
            }

            // oneTimeLimit and requestAmount are plain int32 varints. Value 300 encodes as the two
            // bytes 0xAC 0x02 after the tag.
            if (value.oneTimeLimitSpecified) {
                int num = value.oneTimeLimit;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, sink);
            }

            if (value.requestAmountSpecified) {
                int num2 = value.requestAmount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, sink);
            }

            // Extension data is appended after all known fields, so preserved unknown fields come
            // last in the output regardless of their field numbers.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, sink);
        }

        /// <summary>
        /// Reads per-rarity limits. The rarity in field 1 is validated, while the two counts are
        /// accepted as any int32.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto Read(
            global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto value,
            global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto local = new global::
                                Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
                            value = local;
                        }

                        int num2 = source.ReadInt32();
                        // Rejects rarity numbers outside 0 through 5 before casting. Input 6 or -1
                        // throws instead of producing an undefined enum value, which keeps read
                        // and write symmetric.
                        if (num2 < 0 || num2 > 5) {
                            source.ThrowEnumException(
                                typeof(global::Assets.Code.Model.Proto.Content.RarityEnumProto), num2);
                        }

                        // The cast is now guaranteed to be one of the six accepted values.
                        global::Assets.Code.Model.Proto.Content.RarityEnumProto val2 =
                            (global::Assets.Code.Model.Proto.Content.RarityEnumProto) num2;
                        value.id = val2;
                        value.idSpecified = true;
                        break;
                    }
                    case 2: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto local3 = new global
                                ::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local3, source);
                            value = local3;
                        }

                        int num3 = source.ReadInt32();
                        value.oneTimeLimit = num3;
                        value.oneTimeLimitSpecified = true;
                        break;
                    }
                    case 3: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto local5 = new global
                                ::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local5, source);
                            value = local5;
                        }

                        int num4 = source.ReadInt32();
                        value.requestAmount = num4;
                        value.requestAmountSpecified = true;
                        break;
                    }
                    default: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto local7 = new global
                                ::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local7, source);
                            value = local7;
                        }

                        source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
                        break;
                    }
                }
            }

            if ((object) value == null) {
                global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto local9 = new global::
                    Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto();
                global::ProtoBuf.ProtoReader.NoteObject((object) local9, source);
                value = local9;
            }

            return value;
        }

        /// <summary>
        /// Writes the lure-request model: dailyLimit as field 1, each per-rarity limit as its own
        /// field 2 entry, and the cooldown as field 3.
        /// </summary>
        private static void Write(
            global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto value,
            global::ProtoBuf.ProtoWriter sink)
        {
            if ((object) value.GetType() !=
                (object) typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto), value.GetType());
            }

            if (value.dailyLimitSpecified) {
                int num = value.dailyLimit;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, sink);
            }

            // The list has no Specified flag. A null list and an empty list both produce no field
            // 2 entries, so a reader cannot tell them apart.
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.
                ClanLureRequestLimitsPerRarityProto> limitsPerRarity = value.limitsPerRarity;
            if (limitsPerRarity != null) {
                // Elements are written one by one, each with its own header, in list order. With
                // three elements the output holds three separate field 2 sub-messages, and the
                // reader rebuilds them in that order.
                foreach (global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto item in
                         limitsPerRarity) {
                    // Wire type String marks a length-delimited sub-message. The tag byte for
                    // field 2 is (2 << 3) | 2 = 18.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.SubItemToken token =
                        global::ProtoBuf.ProtoWriter.StartSubItem((object) item, sink);
                    // Each element must be non-null, because the element Write calls GetType on
                    // its argument for the subtype check.
                    Write(item, sink);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, sink);
                }
            }

            if (value.requestCooldownInSecondsSpecified) {
                int num2 = value.requestCooldownInSeconds;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, sink);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, sink);
        }

        /// <summary>
        /// Reads a lure-request model. Repeated field 2 entries are consumed in runs by an inner
        /// loop, and scalar fields overwrite earlier values.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto Read(
            global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto value,
            global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto local = new global::
                                Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
                            value = local;
                        }

                        int num2 = source.ReadInt32();
                        value.dailyLimit = num2;
                        value.dailyLimitSpecified = true;
                        break;
                    }
                    case 2: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto local3 = new global::
                                Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local3, source);
                            value = local3;
                        }

                        System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.
                            ClanLureRequestLimitsPerRarityProto> val = value.limitsPerRarity;
                        if (val == null) {
                            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.
                                ClanLureRequestLimitsPerRarityProto> list =
                                new System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.
                                    ClanLureRequestLimitsPerRarityProto>();
                            val = list;
                        }

                        // Holds the current field number so the inner loop can keep reading while
                        // the next header is the same field. TryReadFieldHeader consumes a header
                        // only when it matches; otherwise it leaves that header for the outer
                        // ReadFieldHeader. For fields 2, 2, 2, 3, three elements are read here and
                        // field 3 is handled by the outer loop.
                        num = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.
                                ClanLureRequestLimitsPerRarityProto> list2 = val;
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes each element a fresh object, so successive
                            // entries are never merged into one another or into existing list
                            // items.
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto val2 = Read((global
                                ::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityProto) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list2.Add(val2);
                        } while (source.TryReadFieldHeader(num));

                        break;
                    }
                    case 3: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto local5 = new global::
                                Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local5, source);
                            value = local5;
                        }

                        // num is reused as a scratch value. This is harmless because the outer
                        // loop overwrites it with the next header before it is read as a field
                        // number.
                        num = source.ReadInt32();
                        value.requestCooldownInSeconds = num;
                        value.requestCooldownInSecondsSpecified = true;
                        break;
                    }
                    default: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto local7 = new global::
                                Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local7, source);
                            value = local7;
                        }

                        source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
                        break;
                    }
                }
            }

            if ((object) value == null) {
                global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto local9 = new global::
                    Assets.Code.Model.Proto.Content.ClanLureRequestsModelProto();
                global::ProtoBuf.ProtoReader.NoteObject((object) local9, source);
                value = local9;
            }

            return value;
        }

        /// <summary>
        /// Writes a clan reward: a numeric id as field 1 and a text reward id as field 2, each
        /// gated by its Specified flag.
        /// </summary>
        private static void Write(
            global::Assets.Code.Model.Proto.Content.ClanRewardProto value,
            global::ProtoBuf.ProtoWriter sink)
        {
            if ((object) value.GetType() !=
                (object) typeof(global::Assets.Code.Model.Proto.Content.ClanRewardProto)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(global::Assets.Code.Model.Proto.Content.ClanRewardProto), value.GetType());
            }

            if (value.idSpecified) {
                int num = value.id;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, sink);
            }

            // A string is emitted only when it is both flagged as specified and non-null. A
            // flagged null rewardId writes nothing, so after a round trip rewardIdSpecified comes
            // back false.
            if (value.rewardIdSpecified) {
                string value2 = value.rewardId;
                if (value2 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.ProtoWriter.WriteString(value2, sink);
                }
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, sink);
        }

        /// <summary>
        /// Reads a clan reward into value, creating it when needed. Unknown fields are preserved
        /// for re-emission.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.ClanRewardProto Read(
            global::Assets.Code.Model.Proto.Content.ClanRewardProto value,
            global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanRewardProto local = new global::Assets.Code.Model.
                                Proto.Content.ClanRewardProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local, source);
                            value = local;
                        }

                        // The id is read as a signed int32 with no bounds check, matching the
                        // WriteInt32 used on the writing side.
                        int num2 = source.ReadInt32();
                        value.id = num2;
                        value.idSpecified = true;
                        break;
                    }
                    case 2: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanRewardProto local3 = new global::Assets.Code.Model
                                .Proto.Content.ClanRewardProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local3, source);
                            value = local3;
                        }

                        // As with the league strings, a null read leaves rewardId untouched, while
                        // rewardIdSpecified is set regardless.
                        string text = source.ReadString();
                        if (text != null) {
                            value.rewardId = text;
                        }

                        value.rewardIdSpecified = true;
                        break;
                    }
                    default: {
                        if ((object) value == null) {
                            global::Assets.Code.Model.Proto.Content.ClanRewardProto local5 = new global::Assets.Code.Model
                                .Proto.Content.ClanRewardProto();
                            global::ProtoBuf.ProtoReader.NoteObject((object) local5, source);
                            value = local5;
                        }

                        source.AppendExtensionData((global::ProtoBuf.IExtensible) value);
                        break;
                    }
                }
            }

            if ((object) value == null) {
                global::Assets.Code.Model.Proto.Content.ClanRewardProto local7 = new global::Assets.Code.Model.Proto.
                    Content.ClanRewardProto();
                global::ProtoBuf.ProtoReader.NoteObject((object) local7, source);
                value = local7;
            }

            return value;
        }

        /// <summary>
        /// Writes clan settings in ascending field order from 1 to 33. Scalars and strings are
        /// gated by their Specified flags. Nested messages and lists are gated only by being
        /// non-null, and repeated fields are written as one header per element.
        /// </summary>
        private static void Write(
            global::Assets.Code.Model.Proto.Content.ClanSettingsProto value,
            global::ProtoBuf.ProtoWriter sink)
        {
            if ((object) value.GetType() !=
                (object) typeof(global::Assets.Code.Model.Proto.Content.ClanSettingsProto)) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(global::Assets.Code.Model.Proto.Content.ClanSettingsProto), value.GetType());
            }

            // Fields 1 through 5 are int32 values written as varints whenever flagged. A flagged
            // zero is still written as the tag followed by the single byte 0x00.
            if (value.applicationTTLSpecified) {
                int num = value.applicationTTL;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num, sink);
            }

            if (value.cardRequestReminderTimeSpecified) {
                int num2 = value.cardRequestReminderTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num2, sink);
            }

            if (value.clanChestCooldownSpecified) {
                int num3 = value.clanChestCooldown;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num3, sink);
            }

            if (value.clanChestDurationSpecified) {
                int num4 = value.clanChestDuration;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num4, sink);
            }

            if (value.clanChestStartTimeSpecified) {
                int num5 = value.clanChestStartTime;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num5, sink);
            }

            // The two length rules in fields 6 and 7 are nested messages. A null reference omits
            // the field entirely, and a non-null one is framed by the sub-item token and written
            // by its own Write overload.
            global::Assets.Code.Model.Proto.Content.MinMaxProto clanDescriptionLength = value.clanDescriptionLength;
            if (clanDescriptionLength != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, sink);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object)
                    clanDescriptionLength, sink);
                Write(clanDescriptionLength, sink);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, sink);
            }

            global::Assets.Code.Model.Proto.Content.MinMaxProto clanNameLength = value.clanNameLength;
            if (clanNameLength != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, sink);
                global::ProtoBuf.SubItemToken token2 =
                    global::ProtoBuf.ProtoWriter.StartSubItem((object) clanNameLength, sink);
                Write(clanNameLength, sink);
                global::ProtoBuf.ProtoWriter.EndSubItem(token2, sink);
            }

            // The integer thresholds are written unpacked: each value gets its own Variant header
            // for field 8. The list [100, 200] yields tag 64, 0x64, tag 64, 0xC8 0x01. A null or
            // empty list writes nothing.
            System.Collections.Generic.List<int> clanRequiredThropiesThresholds = value.clanRequiredThropiesThresholds;
            if (clanRequiredThropiesThresholds != null) {
                foreach (int item in clanRequiredThropiesThresholds) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, sink);
                    global::ProtoBuf.ProtoWriter.WriteInt32(item, sink);
                }
            }

            // This string, like the other string fields here, needs both its Specified flag and a
            // non-null value before anything is written.
            if (value.clanSearchFunctionSpecified) {
                string value2 = value.clanSearchFunction;
                if (value2 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.ProtoWriter.WriteString(value2, sink);
                }
            }

            if (value.clanSizeSpecified) {
                int num6 = value.clanSize;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num6, sink);
            }

            // createPrice is written as field 11 whenever it is non-null, whether or not any price
            // fields inside it are set. An empty nested object therefore still produces a tag and
            // a zero length.
            global::Assets.Code.Model.Proto.Content.PriceModelProto createPrice = value.createPrice;
            if (createPrice != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, sink);
                global::ProtoBuf.SubItemToken token3 =
                    global::ProtoBuf.ProtoWriter.StartSubItem((object) createPrice, sink);
                Write(createPrice, sink);
                global::ProtoBuf.ProtoWriter.EndSubItem(token3, sink);
            }

            // Each donation reward becomes a separate field 12 sub-message, in list order, and
            // each element must be non-null for its Write overload.
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.DonationRewardProto> donationRewards =
                value.donationRewards;
            if (donationRewards != null) {
                foreach (global::Assets.Code.Model.Proto.Content.DonationRewardProto item2 in donationRewards) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.SubItemToken token4 =
                        global::ProtoBuf.ProtoWriter.StartSubItem((object) item2, sink);
                    Write(item2, sink);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token4, sink);
                }
            }

            if (value.donationStatsDurationSpecified) {
                int num7 = value.donationStatsDuration;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num7, sink);
            }

            if (value.donationStatsFirstResetTimestampSpecified) {
                int num8 = value.donationStatsFirstResetTimestamp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num8, sink);
            }

            // The settings id is text in field 15, unlike the numeric id used by the reward
            // message.
            if (value.idSpecified) {
                string value3 = value.id;
                if (value3 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.ProtoWriter.WriteString(value3, sink);
                }
            }

            // The ranking influences in field 16 and kick cooldowns in field 17 follow the same
            // per-element sub-message framing as the donation rewards.
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto>
                influenceOnRanking = value.influenceOnRanking;
            if (influenceOnRanking != null) {
                foreach (global::Assets.Code.Model.Proto.Content.InfluenceOnClanRankingProto item3 in
                         influenceOnRanking) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.SubItemToken token5 =
                        global::ProtoBuf.ProtoWriter.StartSubItem((object) item3, sink);
                    Write(item3, sink);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token5, sink);
                }
            }

            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.ClanKickCooldownProto> kickCooldowns =
                value.kickCooldowns;
            if (kickCooldowns != null) {
                foreach (global::Assets.Code.Model.Proto.Content.ClanKickCooldownProto item4 in kickCooldowns) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.SubItemToken token6 =
                        global::ProtoBuf.ProtoWriter.StartSubItem((object) item4, sink);
                    Write(item4, sink);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token6, sink);
                }
            }

            if (value.leagueRankingPlaceMessageLimitSpecified) {
                int num9 = value.leagueRankingPlaceMessageLimit;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num9, sink);
            }

            // Each exchange-rate entry is written as its own field 19 sub-message. The list order
            // is kept on the wire.
            System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.LureRarityExchangeRatesProto>
                lureRarityExchangeRates = value.lureRarityExchangeRates;
            if (lureRarityExchangeRates != null) {
                foreach (global::Assets.Code.Model.Proto.Content.LureRarityExchangeRatesProto item5 in
                         lureRarityExchangeRates) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.SubItemToken token7 =
                        global::ProtoBuf.ProtoWriter.StartSubItem((object) item5, sink);
                    Write(item5, sink);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token7, sink);
                }
            }

            // Fields 20, 21 and 24 are plain flagged int32 varints.
            if (value.maxWallMessageLengthSpecified) {
                int num10 = value.maxWallMessageLength;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num10, sink);
            }

            if (value.maximumClanSearchResultsCountSpecified) {
                int num11 = value.maximumClanSearchResultsCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num11, sink);
            }

            // The three minimum-role settings (fields 22, 23 and 32) are free text, so any value
            // passes through without checks.
            if (value.minimumRoleToEditSpecified) {
                string value4 = value.minimumRoleToEdit;
                if (value4 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.ProtoWriter.WriteString(value4, sink);
                }
            }

            if (value.minimumRoleToGetApplicationsSpecified) {
                string value5 = value.minimumRoleToGetApplications;
                if (value5 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.ProtoWriter.WriteString(value5, sink);
                }
            }

            if (value.rankSizeSpecified) {
                int num12 = value.rankSize;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num12, sink);
            }

            // The wall achievement limit is a single nested message in field 25, written only when
            // non-null.
            global::Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitProto wallAchievementsLimit =
                value.wallAchievementsLimit;
            if (wallAchievementsLimit != null) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.String, sink);
                global::ProtoBuf.SubItemToken token8 = global::ProtoBuf.ProtoWriter.StartSubItem((object)
                    wallAchievementsLimit, sink);
                Write(wallAchievementsLimit, sink);
                global::ProtoBuf.ProtoWriter.EndSubItem(token8, sink);
            }

            if (value.wallTrimValueSpecified) {
                int num13 = value.wallTrimValue;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num13, sink);
            }

            // Fields 27 to 33 follow field 26 in ascending order. From field 16 upward the tag no
            // longer fits in one byte: field 33 as a Variant has tag (33 << 3) | 0 = 264, encoded
            // as 0x88 0x02.
            if (value.clanBoardMessageLimitSpecified) {
                int num14 = value.clanBoardMessageLimit;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num14, sink);
            }

            if (value.clanEventBucketSizeSpecified) {
                int num15 = value.clanEventBucketSize;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num15, sink);
            }

            if (value.clanEventMinimumMembersSpecified) {
                int num16 = value.clanEventMinimumMembers;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num16, sink);
            }

            if (value.invitationTTLSpecified) {
                int num17 = value.invitationTTL;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num17, sink);
            }

            if (value.maxInvitationsToSinglePlayerSpecified) {
                int num18 = value.maxInvitationsToSinglePlayer;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num18, sink);
            }

            if (value.minimumRoleToInviteSpecified) {
                string value6 = value.minimumRoleToInvite;
                if (value6 != null) {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.String, sink);
                    global::ProtoBuf.ProtoWriter.WriteString(value6, sink);
                }
            }

            if (value.clanSearchMaxPrestigePointsSpecified) {
                int num19 = value.clanSearchMaxPrestigePoints;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Variant, sink);
                global::ProtoBuf.ProtoWriter.WriteInt32(num19, sink);
            }

            // Any unknown fields captured by an earlier read are written after field 33, so values
            // this writer does not model still reach the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) value, sink);
        }
    }
    #endregion
