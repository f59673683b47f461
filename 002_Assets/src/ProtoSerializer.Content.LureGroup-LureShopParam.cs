/*
 * Converts lure content records to and from the protobuf wire format using protobuf-net's
 * low-level ProtoWriter and ProtoReader. Every Write overload emits the set fields in ascending
 * field-number order. It recurses into the matching Write overload for each nested message between
 * StartSubItem and EndSubItem, and finishes with any unknown fields kept from an earlier read.
 * Each Read overload loops over field headers, creates its object on the first field, registers it
 * with NoteObject and fills fields by number. Unknown fields captured on read are therefore
 * emitted again on write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;
    public sealed partial class ProtoSerializer : TypeModel {
        /// <summary>
        /// Writes a lure group: amount as field 1 (varint), each expected card amount and
        /// guaranteed rank as a length-delimited entry under fields 2 and 4, fishery as nested
        /// field 3 and id as string field 5. obj must be non-null, since GetType on null throws
        /// NullReferenceException. The exact-type check passes an instance of a subclass to
        /// ThrowUnexpectedSubtype instead of writing only its base fields.
        /// </summary>
        private static void Write(LureGroupProto obj, ProtoWriter dest) {
            if (((object)obj).GetType() != typeof(LureGroupProto)) ThrowUnexpectedSubtype(typeof(LureGroupProto), ((object)obj).GetType());
            // Scalars are written only when their Specified flag is set, so an amount of 0 with
            // the flag false is left out entirely. Example: amount 5 with the flag true gives tag
            // byte 0x08 (field 1 shifted left 3, wire type 0) followed by 0x05. A negative amount
            // takes ten varint bytes.
            if (obj.amountSpecified) {
                var val = obj.amount;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            // A null list and an empty list both write nothing, so a reader cannot tell them
            // apart. Each item gets its own field-2 header with wire type String (tag 0x12).
            // StartSubItem and EndSubItem wrap the nested Write so that the item's bytes are
            // length-prefixed.
            List<ExpectedCardAmountProto> list = obj.expectedCardAmounts;
            if (list != null) {
                foreach (var item in list) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
            // Nested messages have no Specified flag: the header and length prefix are written
            // whenever the reference is non-null, whatever the nested Write adds.
            var val2 = obj.fishery;
            if (val2 == null) { } else {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val2, dest);
                Write(val2, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
            List<GuaranteedRankProto> list2 = obj.guaranteedRanks;
            if (list2 != null) {
                foreach (var item in list2) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
            // Strings need both the flag and a non-null value. A set flag on a null id writes
            // nothing, so that state is lost on a round trip. An empty string with the flag set is
            // written as a zero-length entry.
            if (obj.idSpecified) {
                string val3 = obj.id;
                if (val3 == null) { } else {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(val3, dest);
                }
            }
            // Unknown fields that Read stored as extension data are emitted after all known
            // fields, so fields this code does not map are passed through rather than dropped.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads until ReadFieldHeader returns 0, which marks the end of the message or sub-item.
        /// When obj is passed in, fields merge into it. A scalar that appears twice keeps the later
        /// value.
        /// </summary>
        private static LureGroupProto Read(LureGroupProto obj, ProtoReader source) {
            while (source.ReadFieldHeader() > 0) {
                switch (source.FieldNumber) {
                    case 1: {
                            // The object is created at the first field of any number rather than
                            // before the loop. NoteObject registers it with the reader as soon as
                            // it exists, before its fields are filled.
                            if (obj == null) ProtoReader.NoteObject(obj = new LureGroupProto(), source);
                            var val = source.ReadInt32();
                            obj.amount = val;
                            // Setting the flag marks the value as present, so Write emits it again
                            // even when the value read is 0.
                            obj.amountSpecified = true;
                            break;
                        }
                    case 2: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureGroupProto(), source);
                            var list = obj.expectedCardAmounts;
                            if (list == null) list = new List<ExpectedCardAmountProto>();
                            // fieldNum keeps the current number so the loop can tell repeats of
                            // this field apart from the next field.
                            var fieldNum = source.FieldNumber;
                            // The outer loop has already read the first header, so the do-while
                            // reads at least one item. TryReadFieldHeader consumes the next header
                            // only when it carries the same number; otherwise it leaves the header
                            // for the outer while. Example: headers 2, 2, 5 read two items here
                            // and then hand field 5 to the switch.
                            do {
                                var tok = ProtoReader.StartSubItem(source);
                                // Each element starts from default, so no existing element is
                                // merged into.
                                var val = Read(default(ExpectedCardAmountProto), source);
                                ProtoReader.EndSubItem(tok, source);
                                list.Add(val);
                            } while (source.TryReadFieldHeader(fieldNum));
                            break;
                        }
                    case 3: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureGroupProto(), source);
                            // The current fishery is passed to Read so that a second field 3
                            // merges into the same nested object. The result is stored only when
                            // non-null, so an existing value is never cleared here.
                            var oldVal = obj.fishery;
                            var tok = ProtoReader.StartSubItem(source);
                            var val2 = Read(oldVal, source);
                            ProtoReader.EndSubItem(tok, source);
                            if (val2 != null) obj.fishery = val2;
                            break;
                        }
                    case 4: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureGroupProto(), source);
                            var list = obj.guaranteedRanks;
                            if (list == null) list = new List<GuaranteedRankProto>();
                            var fieldNum = source.FieldNumber;
                            do {
                                var tok = ProtoReader.StartSubItem(source);
                                var val = Read(default(GuaranteedRankProto), source);
                                ProtoReader.EndSubItem(tok, source);
                                list.Add(val);
                            } while (source.TryReadFieldHeader(fieldNum));
                            break;
                        }
                    case 5: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureGroupProto(), source);
                            var val = source.ReadString();
                            // A null string leaves the old id in place, but idSpecified is still
                            // set to true.
                            if (val != null) obj.id = val;
                            obj.idSpecified = true;
                            break;
                        }
                    // Any number not handled above is stored on obj as extension data so that
                    // Write can emit it again. The object is created first because the data needs
                    // a holder.
                    default: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureGroupProto(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // An empty message never enters the switch, so this returns a new LureGroupProto
            // rather than null. An obj passed in is returned as is.
            if (obj == null) ProtoReader.NoteObject(obj = new LureGroupProto(), source);
            return obj;
        }
        /// <summary>
        /// Writes a lure with fields 1 to 14. Booleans are varints and text is written as strings.
        /// availableFrom and sellPrice are nested messages, locks is repeated nested messages, and
        /// listOfUpgrades and blockedBuffs are repeated strings. The rules match the lure group:
        /// scalars need their flag, strings need the flag plus a non-null value, nested messages
        /// need only be non-null, and obj must be non-null and of exactly this type.
        /// </summary>
        private static void Write(LureProto obj, ProtoWriter dest) {
            if (((object)obj).GetType() != typeof(LureProto)) ThrowUnexpectedSubtype(typeof(LureProto), ((object)obj).GetType());
            if (obj.activeSpecified) {
                var val = obj.active;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // A false value with activeSpecified true is still written as 0x08 then 0x00,
                // which keeps an explicit false distinct from an absent value.
                ProtoWriter.WriteBoolean(val, dest);
            }
            if (obj.activeUntilInEventSpecified) {
                string val2 = obj.activeUntilInEvent;
                if (val2 == null) { } else {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    ProtoWriter.WriteString(val2, dest);
                }
            }
            var val3 = obj.availableFrom;
            if (val3 == null) { } else {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val3, dest);
                Write(val3, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
            if (obj.dummySpecified) {
                string val4 = obj.dummy;
                if (val4 == null) { } else {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(val4, dest);
                }
            }
            if (obj.fishIdSpecified) {
                string val5 = obj.fishId;
                if (val5 == null) { } else {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(val5, dest);
                }
            }
            if (obj.idSpecified) {
                string val6 = obj.id;
                if (val6 == null) { } else {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    ProtoWriter.WriteString(val6, dest);
                }
            }
            if (obj.isConsumableSpecified) {
                var val7 = obj.isConsumable;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val7, dest);
            }
            if (obj.isTimeLimitedSpecified) {
                var val8 = obj.isTimeLimited;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val8, dest);
            }
            // Each upgrade string gets its own field-9 header rather than one packed block. No
            // Specified flag applies to lists.
            List<string> list = obj.listOfUpgrades;
            if (list != null) {
                foreach (var item in list) {
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
            List<LockProto> list2 = obj.locks;
            if (list2 != null) {
                foreach (var item in list2) {
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
            if (obj.rankSpecified) {
                string val9 = obj.rank;
                if (val9 == null) { } else {
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    ProtoWriter.WriteString(val9, dest);
                }
            }
            var val10 = obj.sellPrice;
            if (val10 == null) { } else {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                var tok = ProtoWriter.StartSubItem(val10, dest);
                Write(val10, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
            if (obj.translationIdSpecified) {
                string val11 = obj.translationId;
                if (val11 == null) { } else {
                    ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                    ProtoWriter.WriteString(val11, dest);
                }
            }
            List<string> list3 = obj.blockedBuffs;
            if (list3 != null) {
                foreach (var item in list3) {
                    ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                    ProtoWriter.WriteString(item, dest);
                }
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a lure using the same lazy creation and merge rules as the lure group reader.
        /// Field numbers here match the Write overload above one for one, so changing a number in
        /// only one place breaks round trips.
        /// </summary>
        private static LureProto Read(LureProto obj, ProtoReader source) {
            while (source.ReadFieldHeader() > 0) {
                switch (source.FieldNumber) {
                    case 1: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadBoolean();
                            obj.active = val;
                            obj.activeSpecified = true;
                            break;
                        }
                    case 2: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadString();
                            if (val != null) obj.activeUntilInEvent = val;
                            obj.activeUntilInEventSpecified = true;
                            break;
                        }
                    // availableFrom is merged like fishery: the existing nested object is passed
                    // in and is replaced only by a non-null result.
                    case 3: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var oldVal = obj.availableFrom;
                            var tok = ProtoReader.StartSubItem(source);
                            var val2 = Read(oldVal, source);
                            ProtoReader.EndSubItem(tok, source);
                            if (val2 != null) obj.availableFrom = val2;
                            break;
                        }
                    case 4: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadString();
                            if (val != null) obj.dummy = val;
                            obj.dummySpecified = true;
                            break;
                        }
                    case 5: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadString();
                            if (val != null) obj.fishId = val;
                            obj.fishIdSpecified = true;
                            break;
                        }
                    case 6: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadString();
                            if (val != null) obj.id = val;
                            obj.idSpecified = true;
                            break;
                        }
                    case 7: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadBoolean();
                            obj.isConsumable = val;
                            obj.isConsumableSpecified = true;
                            break;
                        }
                    case 8: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadBoolean();
                            obj.isTimeLimited = val;
                            obj.isTimeLimitedSpecified = true;
                            break;
                        }
                    // Repeated strings are read directly, without a sub-item token, because a
                    // string is already length-delimited. Headers 9, 9, 9 add three upgrades in a
                    // single pass through this case.
                    case 9: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var list = obj.listOfUpgrades;
                            if (list == null) list = new List<string>();
                            var fieldNum = source.FieldNumber;
                            do {
                                var val = source.ReadString();
                                list.Add(val);
                            } while (source.TryReadFieldHeader(fieldNum));
                            break;
                        }
                    case 10: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var list = obj.locks;
                            if (list == null) list = new List<LockProto>();
                            var fieldNum = source.FieldNumber;
                            do {
                                var tok = ProtoReader.StartSubItem(source);
                                var val = Read(default(LockProto), source);
                                ProtoReader.EndSubItem(tok, source);
                                list.Add(val);
                            } while (source.TryReadFieldHeader(fieldNum));
                            break;
                        }
                    case 11: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadString();
                            if (val != null) obj.rank = val;
                            obj.rankSpecified = true;
                            break;
                        }
                    case 12: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var oldVal = obj.sellPrice;
                            var tok = ProtoReader.StartSubItem(source);
                            var val2 = Read(oldVal, source);
                            ProtoReader.EndSubItem(tok, source);
                            if (val2 != null) obj.sellPrice = val2;
                            break;
                        }
                    case 13: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var val = source.ReadString();
                            if (val != null) obj.translationId = val;
                            obj.translationIdSpecified = true;
                            break;
                        }
                    // blockedBuffs uses the same loop for field 14. An interleaved sequence such
                    // as 14, 13, 14 splits it into two passes through this case.
                    case 14: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            var list = obj.blockedBuffs;
                            if (list == null) list = new List<string>();
                            var fieldNum = source.FieldNumber;
                            do {
                                var val = source.ReadString();
                                list.Add(val);
                            } while (source.TryReadFieldHeader(fieldNum));
                            break;
                        }
                    // Any other number, for example a field 15, is kept as extension data on the
                    // lure.
                    default: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            // This yields a non-null lure even for a zero-length sub-item.
            if (obj == null) ProtoReader.NoteObject(obj = new LureProto(), source);
            return obj;
        }
        /// <summary>
        /// Writes an exchange-rate entry keyed by rarity: field 1 is the rarity as a varint and
        /// field 2 is the rate as an Int32 varint.
        /// </summary>
        private static void Write(LureRarityExchangeRatesProto obj, ProtoWriter dest) {
            if (((object)obj).GetType() != typeof(LureRarityExchangeRatesProto)) ThrowUnexpectedSubtype(typeof(LureRarityExchangeRatesProto), ((object)obj).GetType());
            if (obj.idSpecified) {
                var val = obj.id;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                // The switch maps each rarity to a fixed wire number, COMMON 0 through SPECIAL 5,
                // independent of the enum's own numeric values. Reordering the C# enum therefore
                // leaves the bytes unchanged. Example: EPIC writes 0x08 then 0x02.
                switch (val) {
                    case RarityEnumProto.COMMON: ProtoWriter.WriteInt32(0, dest); break;
                    case RarityEnumProto.RARE: ProtoWriter.WriteInt32(1, dest); break;
                    case RarityEnumProto.EPIC: ProtoWriter.WriteInt32(2, dest); break;
                    case RarityEnumProto.MYTHICAL: ProtoWriter.WriteInt32(3, dest); break;
                    case RarityEnumProto.LEGENDARY: ProtoWriter.WriteInt32(4, dest); break;
                    case RarityEnumProto.SPECIAL: ProtoWriter.WriteInt32(5, dest); break;
                    // A value outside the six named members, such as a cast integer, goes to
                    // ThrowEnumException. The field header has already been written by this point.
                    default: ProtoWriter.ThrowEnumException(dest, val); break;
                }
            }
            if (obj.rateSpecified) {
                var val = obj.rate;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads an exchange-rate entry. Field 1 arrives as a plain Int32 and is mapped back
        /// through the inverse of the Write table.
        /// </summary>
        private static LureRarityExchangeRatesProto Read(LureRarityExchangeRatesProto obj, ProtoReader source) {
            while (source.ReadFieldHeader() > 0) {
                switch (source.FieldNumber) {
                    case 1: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureRarityExchangeRatesProto(), source);
                            var val = source.ReadInt32();
                            // newVal starts at the enum default and is then set from the table;
                            // for example, wire 4 becomes LEGENDARY.
                            RarityEnumProto newVal = default(RarityEnumProto);
                            switch (val) {
                                case 0: newVal = RarityEnumProto.COMMON; break;
                                case 1: newVal = RarityEnumProto.RARE; break;
                                case 2: newVal = RarityEnumProto.EPIC; break;
                                case 3: newVal = RarityEnumProto.MYTHICAL; break;
                                case 4: newVal = RarityEnumProto.LEGENDARY; break;
                                case 5: newVal = RarityEnumProto.SPECIAL; break;
                                // Any wire number outside 0 to 5 is passed to ThrowEnumException
                                // together with the enum type.
                                default: source.ThrowEnumException(typeof(RarityEnumProto), val); break;
                            }
                            obj.id = newVal;
                            obj.idSpecified = true;
                            break;
                        }
                    case 2: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureRarityExchangeRatesProto(), source);
                            var val = source.ReadInt32();
                            obj.rate = val;
                            obj.rateSpecified = true;
                            break;
                        }
                    default: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureRarityExchangeRatesProto(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new LureRarityExchangeRatesProto(), source);
            return obj;
        }
        /// <summary>
        /// Writes a shop ordering entry: id as string field 1 when flagged and non-null, and order
        /// as Int32 varint field 2 when flagged.
        /// </summary>
        private static void Write(LureShopOrderProto obj, ProtoWriter dest) {
            if (((object)obj).GetType() != typeof(LureShopOrderProto)) ThrowUnexpectedSubtype(typeof(LureShopOrderProto), ((object)obj).GetType());
            if (obj.idSpecified) {
                string val = obj.id;
                if (val == null) { } else {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            if (obj.orderSpecified) {
                var val = obj.order;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads a shop ordering entry with the same lazy creation and merge rules. When field 2
        /// appears twice, the last value wins: order 3 followed by order 7 leaves order 7.
        /// </summary>
        private static LureShopOrderProto Read(LureShopOrderProto obj, ProtoReader source) {
            while (source.ReadFieldHeader() > 0) {
                switch (source.FieldNumber) {
                    case 1: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureShopOrderProto(), source);
                            var val = source.ReadString();
                            if (val != null) obj.id = val;
                            obj.idSpecified = true;
                            break;
                        }
                    case 2: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureShopOrderProto(), source);
                            var val = source.ReadInt32();
                            obj.order = val;
                            obj.orderSpecified = true;
                            break;
                        }
                    default: {
                            if (obj == null) ProtoReader.NoteObject(obj = new LureShopOrderProto(), source);
                            source.AppendExtensionData(obj);
                            break;
                        }
                }
            }
            if (obj == null) ProtoReader.NoteObject(obj = new LureShopOrderProto(), source);
            return obj;
        }
        /// <summary>
        /// Writes shop parameters: the id string as field 1 under the usual flag and null rules,
        /// then each range as a length-delimited field-2 entry through the LureShopParamRangeProto
        /// Write overload.
        /// </summary>
        private static void Write(LureShopParamProto obj, ProtoWriter dest) {
            if (((object)obj).GetType() != typeof(LureShopParamProto)) ThrowUnexpectedSubtype(typeof(LureShopParamProto), ((object)obj).GetType());
            if (obj.idSpecified) {
                string val = obj.id;
                if (val == null) { } else {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                }
            }
            // A null ranges list writes nothing. Otherwise the ranges are written in list order,
            // each with its own header and length prefix.
            List<LureShopParamRangeProto> list = obj.ranges;
            if (list != null) {
                foreach (var item in list) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    var tok = ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    ProtoWriter.EndSubItem(tok, dest);
                }
            }
            // Extension data is written last, as in the other Write overloads.
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
