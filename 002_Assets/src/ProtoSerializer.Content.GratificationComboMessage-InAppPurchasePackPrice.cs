/*
 * Converts several content messages to and from the protocol-buffer wire format through static
 * Read and Write overloads on the ProtoSerializer type model. There is one pair per message type,
 * except GratificationComboMessageProto, which has only its Read here. Each Write checks the exact
 * runtime type, emits fields in ascending field-number order only when their Specified flag is set
 * (strings also only when non-null), then appends stored extension data. Each Read loops over
 * field headers, lazily creates and registers the target, sets each known field with its Specified
 * flag, and keeps unknown fields as extension data. Passing an existing object to Read merges the
 * stream into it rather than replacing it.
 */
using Assets.Code.Model.Proto.Content;

using global::System;
using global::ProtoBuf;
using global::System.Collections.Generic;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads fields 1 (nested color message), 2 (message string) and 3 (multiplier) into value,
    /// creating it if null; the returned object is the one the caller must keep, since a null
    /// argument yields a fresh instance.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.GratificationComboMessageProto Read(Assets.Code.Model.Proto.Content.GratificationComboMessageProto value, ProtoBuf.ProtoReader source) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, so the
        // loop stops there; a field that appears twice is simply read again and the later value
        // wins.
        while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
            // The object is created only once a field arrives, and NoteObject registers it with
            // the reader right after construction so the reader can track the instance being
            // filled.
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GratificationComboMessageProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // The existing color is handed to the nested Read so a color already present is merged
            // into rather than discarded.
            Assets.Code.Model.Proto.Content.ColorProto tmp = value.color;
            // StartSubItem limits the reader to the length-prefixed bytes of the nested message,
            // so the nested Read's header loop ends at that boundary instead of consuming the
            // outer message's remaining fields.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            Assets.Code.Model.Proto.Content.ColorProto obj = ProtoSerializer.Read(tmp, source);
// EndSubItem must follow with the same token; it checks that the nested Read consumed exactly the
// sub-item and restores the outer reading position.
ProtoBuf.ProtoReader.EndSubItem(token, source);            
            Assets.Code.Model.Proto.Content.ColorProto tmp2 = obj;
            // Only a non-null result replaces value.color, so an existing color is never cleared
            // by this field.
            if ((object)tmp2 != null) value.color = tmp2;
            break;
        case 2:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GratificationComboMessageProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            string tmp3 = source.ReadString();
            // A null string leaves the previous message untouched, yet messageSpecified is still
            // set below, so the flag records that the field was seen on the wire.
            if (tmp3 != null) value.message = tmp3;
            value.messageSpecified = true;
            break;
        case 3:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GratificationComboMessageProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Field 3 is a plain varint int32; a negative multiplier such as -1 arrives as a
            // 10-byte varint and still decodes to -1.
            value.multiplier = source.ReadInt32();
            value.multiplierSpecified = true;
            break;
        default:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GratificationComboMessageProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Unknown field numbers are stored on the object as extension data instead of being
            // skipped, so a later Write can emit them again.
            source.AppendExtensionData(value);
            break;
        }
        }
        // A message with no fields at all (for example a zero-length sub-item) still produces a
        // new, registered instance, so callers never receive null from this method.
        if ((object)value == null) {
            value = new Assets.Code.Model.Proto.Content.GratificationComboMessageProto();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;

}
    /// <summary>
    /// Writes GuaranteedLureProto fields 1 (amount) and 2 (id); the Read that follows in this file
    /// is its exact counterpart.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GuaranteedLureProto value, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted; an instance of a derived type throws rather than
            // being written as its base.
            if(((object)value).GetType() != typeof(Assets.Code.Model.Proto.Content.GuaranteedLureProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GuaranteedLureProto), ((object)value).GetType());
        // Unset fields are omitted entirely, so a default amount of 0 is still written when
        // amountSpecified is true and skipped when it is false.
        if(value.amountSpecified) {
            int tmp = value.amount;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        if(value.idSpecified) {
            // The header is written only together with a non-null string; a specified but null id
            // writes nothing, so the reader then leaves idSpecified false.
            string tmp = value.id;if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest); } else {}
        }ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); }private static Assets.Code.Model.Proto.Content.GuaranteedLureProto Read(Assets.Code.Model.Proto.Content.GuaranteedLureProto value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedLureProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            value.amount = source.ReadInt32();
            value.amountSpecified = true;
            break;
        case 2:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedLureProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Field 2 with wire type String gives the tag byte (2 << 3) | 2 = 18 on the wire,
            // followed by the UTF-8 length and bytes that ReadString consumes.
            string tmp = source.ReadString();
            if (tmp != null) value.id = tmp;
            value.idSpecified = true;
            break;
        default:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedLureProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
            break;
        }
        }
        // As in the other readers, an empty message returns a new instance rather than null.
        if ((object)value == null) {
            value = new Assets.Code.Model.Proto.Content.GuaranteedLureProto();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;

}
    /// <summary>
    /// Writes GuaranteedPerkProto: amount as field 1 and perkRarity as field 2, the enum translated
    /// to fixed wire numbers.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GuaranteedPerkProto value, ProtoBuf.ProtoWriter dest) {
            if(((object)value).GetType() != typeof(Assets.Code.Model.Proto.Content.GuaranteedPerkProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GuaranteedPerkProto), ((object)value).GetType());
        if(value.amountSpecified) {
            int tmp = value.amount;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        if(value.perkRaritySpecified) {
            Assets.Code.Model.Proto.Content.PerkRarityEnumProto tmp = value.perkRarity;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            // The enum is mapped case by case to its wire number instead of being cast, so the
            // wire values stay 0 to 5 even if the enum's own numeric values differ; for example
            // RARE_PERK is written as 1.
            switch(tmp) {
        case Assets.Code.Model.Proto.Content.PerkRarityEnumProto.COMMON_PERK: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case Assets.Code.Model.Proto.Content.PerkRarityEnumProto.RARE_PERK: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case Assets.Code.Model.Proto.Content.PerkRarityEnumProto.EPIC_PERK: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case Assets.Code.Model.Proto.Content.PerkRarityEnumProto.MYTHICAL_PERK: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case Assets.Code.Model.Proto.Content.PerkRarityEnumProto.LEGENDARY_PERK: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case Assets.Code.Model.Proto.Content.PerkRarityEnumProto.SPECIAL_PERK: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        // Any enum value outside the six listed members throws, after the field header has already
        // been written to dest.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
            }
        }ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); }private static Assets.Code.Model.Proto.Content.GuaranteedPerkProto Read(Assets.Code.Model.Proto.Content.GuaranteedPerkProto value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedPerkProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            value.amount = source.ReadInt32();
            value.amountSpecified = true;
            break;
        case 2:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedPerkProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // The rarity arrives as a varint; 3 decodes to MYTHICAL_PERK, while 6 or a negative
            // number reaches the default branch and throws.
            int tmp = source.ReadInt32();
            switch(tmp) {
        case 0: value.perkRarity = Assets.Code.Model.Proto.Content.PerkRarityEnumProto.COMMON_PERK; break;
        case 1: value.perkRarity = Assets.Code.Model.Proto.Content.PerkRarityEnumProto.RARE_PERK; break;
        case 2: value.perkRarity = Assets.Code.Model.Proto.Content.PerkRarityEnumProto.EPIC_PERK; break;
        case 3: value.perkRarity = Assets.Code.Model.Proto.Content.PerkRarityEnumProto.MYTHICAL_PERK; break;
        case 4: value.perkRarity = Assets.Code.Model.Proto.Content.PerkRarityEnumProto.LEGENDARY_PERK; break;
        case 5: value.perkRarity = Assets.Code.Model.Proto.Content.PerkRarityEnumProto.SPECIAL_PERK; break;
        default: source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.PerkRarityEnumProto), tmp); break;
            }
            // The flag is set only after the switch, so it is reached only when the number matched
            // a known member.
            value.perkRaritySpecified = true;
            break;
        default:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedPerkProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
            break;
        }
        }
        if ((object)value == null) {
            value = new Assets.Code.Model.Proto.Content.GuaranteedPerkProto();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;

}
    /// <summary>
    /// Writes GuaranteedRankProto: a repeated float list as field 1, amount as field 2 and the rank
    /// enum as field 3.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GuaranteedRankProto value, ProtoBuf.ProtoWriter dest) {
            if(((object)value).GetType() != typeof(Assets.Code.Model.Proto.Content.GuaranteedRankProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GuaranteedRankProto), ((object)value).GetType());
        // A null list writes nothing, and an empty list also writes nothing because the loop has
        // no elements.
        if(value.additionalCardsProbabilities != null) {
            List<float> tmp = value.additionalCardsProbabilities;
            
            {
                // Elements are written unpacked, one header per float; for [0.5, 0.25] that is tag
                // 13, which is (1 << 3) | 5, plus four bytes, twice, ten bytes in total.
                foreach(float x in tmp) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
                        ProtoBuf.ProtoWriter.WriteSingle(x, dest);
                }
            }
        }
        
        if(value.amountSpecified) {
            int tmp = value.amount;ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        if(value.rankSpecified) {
            Assets.Code.Model.Proto.Content.RarityEnumProto tmp = value.rank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            // RarityEnumProto members map to 0 to 5 in the same way as the perk rarities, and an
            // unknown member throws.
            switch(tmp) {
        case Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case Assets.Code.Model.Proto.Content.RarityEnumProto.RARE: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp); break;
            }
        }ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); }private static Assets.Code.Model.Proto.Content.GuaranteedRankProto Read(Assets.Code.Model.Proto.Content.GuaranteedRankProto value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRankProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // An existing list on the object is reused, so values read here follow any elements
            // already present rather than replacing them.
            List<float> tmp = value.additionalCardsProbabilities;
            if(tmp == null) tmp = new List<float>();
            // Wire type String on a float field means the packed form: one header and a length,
            // then the floats back to back; [0.5, 0.25] packed is tag 10, length 8, then eight
            // bytes.
            if(source.WireType == ProtoBuf.WireType.String) {
                // Inside the packed block HasSubValue keeps returning true while Fixed32 values
                // remain before the sub-item's end, so each four-byte chunk becomes one element.
                SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                
                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source)) tmp.Add(source.ReadSingle());
                ProtoBuf.ProtoReader.EndSubItem(token, source);
            } else {
                // In the unpacked form the current header has already been read, so the first
                // float is read at once and further floats are taken only while the next header
                // carries the same field number.
                int read = source.FieldNumber;
                // TryReadFieldHeader consumes the next header only if it matches read; any other
                // field is left for the outer loop to handle.
                do { tmp.Add(source.ReadSingle());
    } while(source.TryReadFieldHeader(read));
}

            break;
        case 2:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRankProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            value.amount = source.ReadInt32();
            value.amountSpecified = true;
            break;
        case 3:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRankProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Rank values use the same 0 to 5 table as the writer, for example 4 becomes LEGENDARY
            // and 7 throws.
            int tmp2 = source.ReadInt32();
            switch(tmp2) {
        case 0: value.rank = Assets.Code.Model.Proto.Content.RarityEnumProto.COMMON; break;
        case 1: value.rank = Assets.Code.Model.Proto.Content.RarityEnumProto.RARE; break;
        case 2: value.rank = Assets.Code.Model.Proto.Content.RarityEnumProto.EPIC; break;
        case 3: value.rank = Assets.Code.Model.Proto.Content.RarityEnumProto.MYTHICAL; break;
        case 4: value.rank = Assets.Code.Model.Proto.Content.RarityEnumProto.LEGENDARY; break;
        case 5: value.rank = Assets.Code.Model.Proto.Content.RarityEnumProto.SPECIAL; break;
        default: source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.RarityEnumProto), tmp2); break;
            }
            value.rankSpecified = true;
            break;
        default:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRankProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
            break;
        }
        }
        if ((object)value == null) {
            value = new Assets.Code.Model.Proto.Content.GuaranteedRankProto();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;

}
    /// <summary>
    /// Writes GuaranteedRodProto fields 1 (amount), 2 (fisheryId), 3 (level) and 4 (rodId), each
    /// guarded by its Specified flag.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.GuaranteedRodProto value, ProtoBuf.ProtoWriter dest) {
            if(((object)value).GetType() != typeof(Assets.Code.Model.Proto.Content.GuaranteedRodProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.GuaranteedRodProto), ((object)value).GetType());
        if(value.amountSpecified) {
            int tmp = value.amount;ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        // fisheryId follows the same rule as the other strings here: it needs both its flag set
        // and a non-null value to reach the output.
        if(value.fisheryIdSpecified) {
            string tmp = value.fisheryId;if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest); } else {}
        }if(value.levelSpecified) {
            int tmp = value.level;ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        
        if(value.rodIdSpecified) {
            string tmp = value.rodId;if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest); } else {}
        }ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); }private static Assets.Code.Model.Proto.Content.GuaranteedRodProto Read(Assets.Code.Model.Proto.Content.GuaranteedRodProto value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRodProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            value.amount = source.ReadInt32();
            value.amountSpecified = true;
            break;
        case 2:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRodProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            string tmp = source.ReadString();
            if (tmp != null) value.fisheryId = tmp;
            value.fisheryIdSpecified = true;
            break;
        case 3:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRodProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // level is read as a varint int32 with no range check, so any 32-bit value, including
            // negative ones, is accepted.
            value.level = source.ReadInt32();
            value.levelSpecified = true;
            break;
        case 4:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRodProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            string tmp2 = source.ReadString();
            if (tmp2 != null) value.rodId = tmp2;
            value.rodIdSpecified = true;
            break;
        default:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.GuaranteedRodProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
            break;
        }
        }
        if ((object)value == null) {
            value = new Assets.Code.Model.Proto.Content.GuaranteedRodProto();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;

}
    /// <summary>
    /// Writes InAppPurchasePackPriceProto: currencyCode as field 1, id as field 2 and price as
    /// field 3.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto value, ProtoBuf.ProtoWriter dest) {
            if(((object)value).GetType() != typeof(Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto), ((object)value).GetType());
        if(value.currencyCodeSpecified) {
            string tmp = value.currencyCode;if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest); } else {}
        }if(value.idSpecified) {
            string tmp = value.id;if(tmp != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(tmp, dest); } else {}
        }if(value.priceSpecified) {
            int tmp = value.price;ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        // Extension data goes last, after which the reader for the same type begins.
        ProtoBuf.ProtoWriter.AppendExtensionData(value, dest); }private static Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto Read(Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
        switch (field) {
        case 1:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // Field 1 holds currencyCode as a length-prefixed string.
            string tmp = source.ReadString();
            if (tmp != null) value.currencyCode = tmp;
            value.currencyCodeSpecified = true;
            break;
        case 2:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            string tmp2 = source.ReadString();
            if (tmp2 != null) value.id = tmp2;
            value.idSpecified = true;
            break;
        case 3:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            // The price is taken as read; a value of 0 is still marked as specified, which tells a
            // sent zero apart from a missing field.
            value.price = source.ReadInt32();
            value.priceSpecified = true;
            break;
        default:
            if ((object)value == null) {
                value = new Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto();
                ProtoBuf.ProtoReader.NoteObject(value, source);
            }
            source.AppendExtensionData(value);
            break;
        }
        }
        // A price message with no fields still yields a new, registered instance, so callers never
        // receive null.
        if ((object)value == null) {
            value = new Assets.Code.Model.Proto.Content.InAppPurchasePackPriceProto();
            ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;

}
}
