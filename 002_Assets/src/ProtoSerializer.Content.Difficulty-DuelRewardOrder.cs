/*
 * Converts six content messages to and from protocol buffer wire format, with one static Write and
 * one static Read for each type, inside a partial TypeModel class. The six are difficulty,
 * donation reward, the two drawn-booster records, duel chat and duel reward order. Each Write
 * emits, in field-number order, only the fields whose Specified flag is set, or for the nested
 * chat icon, the field that is non-null. It then appends any unknown fields kept from an earlier
 * read. Each Read loops over field headers, creates its target object on the first field it meets,
 * and stores unrecognised fields as extension data so a read followed by a write keeps them. Enum
 * values travel as explicit integer codes, and any value outside the listed cases throws in both
 * directions.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto.Content;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes a DifficultyProto: field 1 as a 32-bit float, field 2 as a platform enum code,
        /// then preserved extension data. A field whose Specified flag is false is skipped, so a
        /// zero value with its flag set still reaches the wire while an unset one does not.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.Content.DifficultyProto obj, ProtoWriter ctx)
        {
            var __typ = obj.GetType();
            // Only the exact DifficultyProto type is accepted; an instance of a derived class
            // throws here, because this method knows only the two base fields.
            if (__typ != typeof(global::Assets.Code.Model.Proto.Content.DifficultyProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DifficultyProto), __typ);
            // difficulty
            if (obj.difficultySpecified)
            {
                // Fixed32 makes the float exactly four bytes after the tag. The tag is (1 << 3) |
                // 5 = 0x0D, so a difficulty of 1.5 becomes 0x0D followed by the four little-endian
                // bytes of 1.5f.
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, ctx); ProtoWriter.WriteSingle(obj.difficulty, ctx);
            }
            // platform
            if (obj.platformSpecified)
            {
                PlatformTypeEnumProto __val1 = obj.platform;
                // Field 2 is a varint with tag (2 << 3) | 0 = 0x10, so platform IOS is written as
                // 0x10 0x01. The header goes out before the switch, so an unlisted value throws
                // after the tag is already in the stream.
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, ctx);
                switch (__val1)
                {
                // Each platform maps to a fixed code from 0 to 6, and the Read switch below maps
                // the codes back. The two switches must stay in step, or a value would change
                // meaning after a round trip.
                case PlatformTypeEnumProto.ANDROID:
                    ProtoWriter.WriteInt32((int)0, ctx);
                    break;
                case PlatformTypeEnumProto.IOS:
                    ProtoWriter.WriteInt32((int)1, ctx);
                    break;
                case PlatformTypeEnumProto.WEBGL:
                    ProtoWriter.WriteInt32((int)2, ctx);
                    break;
                case PlatformTypeEnumProto.BAZAAR:
                    ProtoWriter.WriteInt32((int)3, ctx);
                    break;
                case PlatformTypeEnumProto.UNITY:
                    ProtoWriter.WriteInt32((int)4, ctx);
                    break;
                case PlatformTypeEnumProto.ZENVALORANDROID:
                    ProtoWriter.WriteInt32((int)5, ctx);
                    break;
                case PlatformTypeEnumProto.ZENVALORIOS:
                    ProtoWriter.WriteInt32((int)6, ctx);
                    break;
                // Any value not among the seven cases throws instead of being written, for example
                // an arbitrary integer cast to the enum.
                default:
                    ProtoWriter.ThrowEnumException(ctx, __val1);
                    break;
                }
            }
            // Extension data that Read gathered from unknown field numbers is appended after the
            // known fields, so fields this model does not recognise survive a read-write round
            // trip.
            ProtoWriter.AppendExtensionData(obj, ctx);
        }
        /// <summary>
        /// Reads a DifficultyProto into obj, which may be null or an existing instance. Fields
        /// present in the stream overwrite its members; absent fields keep whatever the instance
        /// already held.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.DifficultyProto Read(global::Assets.Code.Model.Proto.Content.DifficultyProto obj, ProtoReader ctx)
        {
            int field;
            // ReadFieldHeader returns zero or less at the end of the message, which ends the loop.
            // A field number that appears twice is processed twice, so the last occurrence wins
            // for these scalar fields.
            while ((field = ctx.ReadFieldHeader()) > 0)
                switch (field)
                {
                case 1:
                    // The object is created only when the first field arrives, so a
                    // caller-supplied instance is filled in place. NoteObject registers a newly
                    // created instance with the reader's object tracking.
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DifficultyProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // difficulty
                    obj.difficulty = ctx.ReadSingle();
                    // Setting the flag here means a later Write emits the field again even when
                    // the value read was 0.
                    obj.difficultySpecified = true; break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DifficultyProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // platform
                    int __platform = ctx.ReadInt32();
                    PlatformTypeEnumProto __val2 = default(PlatformTypeEnumProto);
                    // A wire code of 5 becomes ZENVALORANDROID, while 7 or any negative code falls
                    // to the default case.
                    switch (__platform)
                    {
                    case 0: __val2 = PlatformTypeEnumProto.ANDROID; break;
                    case 1: __val2 = PlatformTypeEnumProto.IOS; break;
                    case 2: __val2 = PlatformTypeEnumProto.WEBGL; break;
                    case 3: __val2 = PlatformTypeEnumProto.BAZAAR; break;
                    case 4: __val2 = PlatformTypeEnumProto.UNITY; break;
                    case 5: __val2 = PlatformTypeEnumProto.ZENVALORANDROID; break;
                    case 6: __val2 = PlatformTypeEnumProto.ZENVALORIOS; break;
                    // An unknown enum code throws; unlike an unknown field number, it is not kept
                    // as extension data.
                    default: ctx.ThrowEnumException(typeof(PlatformTypeEnumProto), __platform); break;
                    }
                    obj.platform = __val2;
                    obj.platformSpecified = true; break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DifficultyProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // Unknown field numbers are not discarded but copied into the object's
                    // extension data, which Write appends back on output.
                    ctx.AppendExtensionData(obj); // defer field
                    break;
                }
            // A message with no fields at all still yields a fresh default instance, so a null obj
            // never comes back as null.
            if (obj == null)
            {
                obj = new global::Assets.Code.Model.Proto.Content.DifficultyProto();
                ProtoReader.NoteObject(obj, ctx);
            }
            return obj;
        }
    
        /// <summary>
        /// Writes a DonationRewardProto: the id member here is a RarityEnumProto sent as codes 0 to
        /// 5 in field 1, and rewardId is a string in field 2.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.Content.DonationRewardProto obj, ProtoWriter ctx)
        {
            var __typ = obj.GetType();
            if (__typ != typeof(global::Assets.Code.Model.Proto.Content.DonationRewardProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DonationRewardProto), __typ);
            // id
            if (obj.idSpecified)
            {
                RarityEnumProto __val1 = obj.id;
                // The varint tag is 0x08, so EPIC is written as 0x08 0x02.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, ctx);
                switch (__val1)
                {
                case RarityEnumProto.COMMON:
                    ProtoWriter.WriteInt32((int)0, ctx);
                    break;
                case RarityEnumProto.RARE:
                    ProtoWriter.WriteInt32((int)1, ctx);
                    break;
                case RarityEnumProto.EPIC:
                    ProtoWriter.WriteInt32((int)2, ctx);
                    break;
                case RarityEnumProto.MYTHICAL:
                    ProtoWriter.WriteInt32((int)3, ctx);
                    break;
                case RarityEnumProto.LEGENDARY:
                    ProtoWriter.WriteInt32((int)4, ctx);
                    break;
                case RarityEnumProto.SPECIAL:
                    ProtoWriter.WriteInt32((int)5, ctx);
                    break;
                // Rarity values outside the six listed cases throw instead of being written.
                default:
                    ProtoWriter.ThrowEnumException(ctx, __val1);
                    break;
                }
            }
            // rewardId
            if (obj.rewardIdSpecified)
            {
                string __rewardId = obj.rewardId;
                // A string field needs both its Specified flag and a non-null value. A rewardId
                // that is flagged but null writes nothing, so after a round trip its flag reads
                // false.
                if (__rewardId != null)
                {
                    // Length-delimited encoding: tag 0x12, then the UTF-8 byte length as a varint,
                    // then the bytes, so "abc" becomes 0x12 0x03 followed by the three bytes.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__rewardId, ctx);
                }
            }
            ProtoWriter.AppendExtensionData(obj, ctx);
        }
        /// <summary>
        /// Reads a DonationRewardProto, using the same lazy creation, last-occurrence-wins and
        /// extension-data rules as the difficulty reader.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.DonationRewardProto Read(global::Assets.Code.Model.Proto.Content.DonationRewardProto obj, ProtoReader ctx)
        {
            int field;
            while ((field = ctx.ReadFieldHeader()) > 0)
                switch (field)
                {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DonationRewardProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // id
                    int __id = ctx.ReadInt32();
                    RarityEnumProto __val2 = default(RarityEnumProto);
                    // Code 3 maps to MYTHICAL; codes outside 0 to 5 throw in the default case.
                    switch (__id)
                    {
                    case 0: __val2 = RarityEnumProto.COMMON; break;
                    case 1: __val2 = RarityEnumProto.RARE; break;
                    case 2: __val2 = RarityEnumProto.EPIC; break;
                    case 3: __val2 = RarityEnumProto.MYTHICAL; break;
                    case 4: __val2 = RarityEnumProto.LEGENDARY; break;
                    case 5: __val2 = RarityEnumProto.SPECIAL; break;
                    default: ctx.ThrowEnumException(typeof(RarityEnumProto), __id); break;
                    }
                    obj.id = __val2;
                    obj.idSpecified = true; break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DonationRewardProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // rewardId
                    string __rewardId = ctx.ReadString();
                    // A null from ReadString leaves the previous rewardId in place, yet the
                    // Specified flag below is set regardless.
                    if (__rewardId != null) obj.rewardId = __rewardId;
                    obj.rewardIdSpecified = true; break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DonationRewardProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    ctx.AppendExtensionData(obj); // defer field
                    break;
                }
            // An empty message still returns a new default instance rather than null.
            if (obj == null)
            {
                obj = new global::Assets.Code.Model.Proto.Content.DonationRewardProto();
                ProtoReader.NoteObject(obj, ctx);
            }
            return obj;
        }
    
        /// <summary>
        /// Writes a DrawnBoosterByBasketProto with two string fields, basketId as field 1 and
        /// boosterId as field 2, each written only when flagged and non-null.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto obj, ProtoWriter ctx)
        {
            var __typ = obj.GetType();
            if (__typ != typeof(global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto), __typ);
            // basketId
            if (obj.basketIdSpecified)
            {
                string __basketId = obj.basketId;
                if (__basketId != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__basketId, ctx);
                }
            }
            // boosterId
            if (obj.boosterIdSpecified)
            {
                string __boosterId = obj.boosterId;
                if (__boosterId != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__boosterId, ctx);
                }
            }
            ProtoWriter.AppendExtensionData(obj, ctx);
        }
        /// <summary>
        /// Reads a DrawnBoosterByBasketProto. Fields may arrive in any order because each case
        /// handles only its own field number.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto Read(global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto obj, ProtoReader ctx)
        {
            int field;
            while ((field = ctx.ReadFieldHeader()) > 0)
                switch (field)
                {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // basketId
                    string __basketId = ctx.ReadString();
                    if (__basketId != null) obj.basketId = __basketId;
                    obj.basketIdSpecified = true; break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // boosterId
                    string __boosterId = ctx.ReadString();
                    // Assigning only a non-null value keeps any existing boosterId, while the flag
                    // is still marked as specified.
                    if (__boosterId != null) obj.boosterId = __boosterId;
                    obj.boosterIdSpecified = true; break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // Unrecognised fields are kept for the next Write instead of being lost.
                    ctx.AppendExtensionData(obj); // defer field
                    break;
                }
            if (obj == null)
            {
                obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto();
                ProtoReader.NoteObject(obj, ctx);
            }
            return obj;
        }
    
        /// <summary>
        /// Writes a DrawnBoosterByFisheryProto. Here boosterId is field 1 and fisheryId is field 2,
        /// whereas the basket record puts boosterId in field 2, so the two layouts are not
        /// interchangeable on the wire.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto obj, ProtoWriter ctx)
        {
            var __typ = obj.GetType();
            if (__typ != typeof(global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto), __typ);
            // boosterId
            if (obj.boosterIdSpecified)
            {
                string __boosterId = obj.boosterId;
                if (__boosterId != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__boosterId, ctx);
                }
            }
            // fisheryId
            if (obj.fisheryIdSpecified)
            {
                string __fisheryId = obj.fisheryId;
                if (__fisheryId != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__fisheryId, ctx);
                }
            }
            ProtoWriter.AppendExtensionData(obj, ctx);
        }
        /// <summary>
        /// Reads a DrawnBoosterByFisheryProto; field 1 fills boosterId and field 2 fills fisheryId,
        /// matching the Write layout above.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto Read(global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto obj, ProtoReader ctx)
        {
            int field;
            while ((field = ctx.ReadFieldHeader()) > 0)
                switch (field)
                {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // boosterId
                    string __boosterId = ctx.ReadString();
                    if (__boosterId != null) obj.boosterId = __boosterId;
                    obj.boosterIdSpecified = true; break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // fisheryId
                    string __fisheryId = ctx.ReadString();
                    if (__fisheryId != null) obj.fisheryId = __fisheryId;
                    obj.fisheryIdSpecified = true; break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    ctx.AppendExtensionData(obj); // defer field
                    break;
                }
            if (obj == null)
            {
                obj = new global::Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryProto();
                ProtoReader.NoteObject(obj, ctx);
            }
            return obj;
        }
    
        /// <summary>
        /// Writes a DuelChatProto: a nested AssetBundleEntryProto in field 1, the string id in
        /// field 2, and translationId in field 3. The nested entry has no Specified flag, so its
        /// presence depends only on being non-null.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.Content.DuelChatProto obj, ProtoWriter ctx)
        {
            var __typ = obj.GetType();
            if (__typ != typeof(global::Assets.Code.Model.Proto.Content.DuelChatProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DuelChatProto), __typ);
            // iconAssetBundleEntry
            if (obj.iconAssetBundleEntry != null)
            {
                global::Assets.Code.Model.Proto.Content.AssetBundleEntryProto __typ1 = obj.iconAssetBundleEntry;
                // The sub-message uses the length-delimited wire type, so its tag is 0x0A.
                ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
                // StartSubItem returns a token that EndSubItem needs to complete the length
                // prefix. Every StartSubItem must therefore be paired with an EndSubItem on the
                // same writer, with the nested Write between them.
                var __tok2 = ProtoWriter.StartSubItem(__typ1, ctx);
                Write(__typ1, ctx);
                ProtoWriter.EndSubItem(__tok2, ctx);
            }
            // id
            if (obj.idSpecified)
            {
                string __id = obj.id;
                if (__id != null)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__id, ctx);
                }
            }
            // translationId
            if (obj.translationIdSpecified)
            {
                string __translationId = obj.translationId;
                if (__translationId != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__translationId, ctx);
                }
            }
            ProtoWriter.AppendExtensionData(obj, ctx);
        }
        /// <summary>
        /// Reads a DuelChatProto. Field 1 is a nested message, and the string fields follow the
        /// same null and flag rules as the other readers.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.DuelChatProto Read(global::Assets.Code.Model.Proto.Content.DuelChatProto obj, ProtoReader ctx)
        {
            int field;
            while ((field = ctx.ReadFieldHeader()) > 0)
                switch (field)
                {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DuelChatProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // iconAssetBundleEntry
                    var __type1 = obj.iconAssetBundleEntry;
                    // StartSubItem limits the reader to the sub-message's length, so the nested
                    // loop's ReadFieldHeader stops at its end. EndSubItem then returns to the
                    // outer message.
                    var __tok2 = ProtoReader.StartSubItem(ctx);
                    __type1 = Read(__type1, ctx);
                    ProtoReader.EndSubItem(__tok2, ctx);
                    if (__type1 != null) obj.iconAssetBundleEntry = __type1;
                    // Field 1 has no Specified flag, so nothing is set beyond the entry itself.
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DuelChatProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // id
                    string __id = ctx.ReadString();
                    if (__id != null) obj.id = __id;
                    obj.idSpecified = true; break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DuelChatProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // translationId
                    string __translationId = ctx.ReadString();
                    if (__translationId != null) obj.translationId = __translationId;
                    obj.translationIdSpecified = true; break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DuelChatProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // Unknown fields of the chat message are kept as extension data.
                    ctx.AppendExtensionData(obj); // defer field
                    break;
                }
            if (obj == null)
            {
                obj = new global::Assets.Code.Model.Proto.Content.DuelChatProto();
                ProtoReader.NoteObject(obj, ctx);
            }
            return obj;
        }
    
        /// <summary>
        /// Writes a DuelRewardOrderProto: the string id in field 1, the integer order in field 2,
        /// and the string winReward in field 3.
        /// </summary>
        private static void Write(global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto obj, ProtoWriter ctx)
        {
            var __typ = obj.GetType();
            if (__typ != typeof(global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto), __typ);
            // id
            if (obj.idSpecified)
            {
                string __id = obj.id;
                if (__id != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__id, ctx);
                }
            }
            // order
            if (obj.orderSpecified)
            {
                // The order is written as a plain int32 varint, not zigzag: 7 becomes 0x10 0x07,
                // while a negative order takes ten bytes because int32 negatives are sign-extended
                // to 64 bits.
                int __order = (int)obj.order;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, ctx);
                ProtoWriter.WriteInt32((int)__order, ctx);
            }
            // winReward
            if (obj.winRewardSpecified)
            {
                string __winReward = obj.winReward;
                // A winReward that is flagged but null is left out entirely.
                if (__winReward != null)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, ctx);
                    ProtoWriter.WriteString((string)__winReward, ctx);
                }
            }
            ProtoWriter.AppendExtensionData(obj, ctx);
        }
        /// <summary>
        /// Reads a DuelRewardOrderProto with the same lazy creation and extension-data handling as
        /// the other readers.
        /// </summary>
        private static global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto Read(global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto obj, ProtoReader ctx)
        {
            int field;
            while ((field = ctx.ReadFieldHeader()) > 0)
                switch (field)
                {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // id
                    string __id = ctx.ReadString();
                    if (__id != null) obj.id = __id;
                    obj.idSpecified = true; break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // order
                    obj.order = (int)ctx.ReadInt32();
                    obj.orderSpecified = true; break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // winReward
                    string __winReward = ctx.ReadString();
                    // Only a non-null string replaces the existing winReward; the flag is set
                    // either way.
                    if (__winReward != null) obj.winReward = __winReward;
                    obj.winRewardSpecified = true; break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto();
                        ProtoReader.NoteObject(obj, ctx);
                    }
                    // Unrecognised fields are stored as extension data and written back by the
                    // matching Write.
                    ctx.AppendExtensionData(obj); // defer field
                    break;
                }
            if (obj == null)
            {
                // With no fields read, a new default DuelRewardOrderProto is created and
                // registered before being returned.
                obj = new global::Assets.Code.Model.Proto.Content.DuelRewardOrderProto();
                ProtoReader.NoteObject(obj, ctx);
            }
            return obj;
        }
    
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
