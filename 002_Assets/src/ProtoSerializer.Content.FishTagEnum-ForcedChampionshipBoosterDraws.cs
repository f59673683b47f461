/*
 * Encodes and decodes three content messages for the protobuf-net type model: a fish tag enum read
 * from its raw numeric value, a message holding a repeated string tag list, and a forced
 * championship booster draws message with a default booster string, a repeated nested basket list,
 * an id and a nested time range. Each message Write first rejects subclasses, then emits its set
 * fields in ascending field-number order, and then appends any preserved unknown fields. Each
 * message Read loops over field headers until the reader returns 0, creates its instance only when
 * first needed, and stores unrecognized fields as extension data. Nested messages are wrapped in
 * StartSubItem/EndSubItem pairs around a call to the overload for the nested type, so those calls
 * must stay paired and in that order.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using Assets.Code.Model.Proto.Content;

    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Turns one raw integer from the stream into a FishTagEnumProto member through a fixed
        /// table in the switch. The instance argument is not consulted, so the result depends only
        /// on the number read. Adding an enum member means adding a case here, or that value will
        /// fail to decode.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static Assets.Code.Model.Proto.Content.FishTagEnumProto Read(Assets.Code.Model.Proto.Content.FishTagEnumProto instance, global::ProtoBuf.ProtoReader source) {
            // Starts from the enum's default so that result is definitely assigned on every path
            // through the switch, including the default branch.
            Assets.Code.Model.Proto.Content.FishTagEnumProto result = default(Assets.Code.Model.Proto.Content.FishTagEnumProto);
            // The enum is carried as a plain varint integer, not as a field header, so this single
            // read consumes the whole value.
            int fieldNumber = source.ReadInt32();
            // Values 0 to 19 map to individually named tags. From 20 up to 154, the values form
            // blocks of nine consecutive numbers per region, with TAG_1 through TAG_9 in order.
            switch (fieldNumber) {
                case 0:
                    // Value 0 is the only case that maps to the NONE member.
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FISH_TAG_NONE;
                    break;
                case 1:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SNAPPER;
                    break;
                case 2:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TOOTHED;
                    break;
                case 3:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_COLOR_CHANGING;
                    break;
                case 4:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_CARTILAGINOUS_FISH;
                    break;
                case 5:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SCHOOL;
                    break;
                case 6:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_GROUPER;
                    break;
                case 7:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_DEMERSAL;
                    break;
                case 8:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_NOCTURNAL;
                    break;
                case 9:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_FAST;
                    break;
                case 10:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TERRITORIAL;
                    break;
                case 11:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_HERMAPHRODITES;
                    break;
                case 12:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_BIG_FISH;
                    break;
                case 13:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SOLITARY;
                    break;
                case 14:
                    // Values 14 through 19 are the six named Hawaii tags. They are separate from
                    // the numbered HAWAII_TAG_ block that starts at 101.
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_SHARKS_AND_RAYS;
                    break;
                case 15:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_MARLINS;
                    break;
                case 16:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TUNAS_AND_POMFRETS;
                    break;
                case 17:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_ELONGATETD;
                    break;
                case 18:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_RED;
                    break;
                case 19:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_HAWAIIANS;
                    break;
                case 20:
                    // The first numbered block begins here: 20 is FLORIDA_TAG_1 and 28 is
                    // FLORIDA_TAG_9. Block k (counting from 0) starts at 20 + 9k. For example,
                    // Guntersville is k = 1, starting at 29, and Biwa is k = 14, starting at 20 +
                    // 126 = 146.
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_1;
                    break;
                case 21:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_2;
                    break;
                case 22:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_3;
                    break;
                case 23:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_4;
                    break;
                case 24:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_5;
                    break;
                case 25:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_6;
                    break;
                case 26:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_7;
                    break;
                case 27:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_8;
                    break;
                case 28:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_9;
                    break;
                case 29:
                    // Here is a worked value from the block rule. 101 = 20 + 9·9, so it is the
                    // first entry of the tenth block, HAWAII_TAG_1, and 109 closes that block as
                    // HAWAII_TAG_9.
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_1;
                    break;
                case 30:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_2;
                    break;
                case 31:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_3;
                    break;
                case 32:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_4;
                    break;
                case 33:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_5;
                    break;
                case 34:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_6;
                    break;
                case 35:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_7;
                    break;
                case 36:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_8;
                    break;
                case 37:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_9;
                    break;
                case 38:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_1;
                    break;
                case 39:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_2;
                    break;
                case 40:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_3;
                    break;
                case 41:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_4;
                    break;
                case 42:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_5;
                    break;
                case 43:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_6;
                    break;
                case 44:
                    // This is the last block: 146 to 154 map to BIWA_TAG_1 through BIWA_TAG_9, so
                    // 154 is the highest value the table accepts.
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_7;
                    break;
                case 45:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_8;
                    break;
                case 46:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_9;
                    break;
                case 47:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_1;
                    break;
                case 48:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_2;
                    break;
                case 49:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_3;
                    break;
                case 50:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_4;
                    break;
                case 51:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_5;
                    break;
                case 52:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_6;
                    break;
                case 53:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_7;
                    break;
                case 54:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_8;
                    break;
                case 55:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_9;
                    break;
                case 56:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_1;
                    break;
                case 57:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_2;
                    break;
                case 58:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_3;
                    break;
                case 59:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_4;
                    break;
                case 60:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_5;
                    break;
                case 61:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_6;
                    break;
                case 62:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_7;
                    break;
                case 63:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_8;
                    break;
                case 64:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_9;
                    break;
                case 65:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_1;
                    break;
                case 66:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_2;
                    break;
                case 67:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_3;
                    break;
                case 68:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_4;
                    break;
                case 69:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_5;
                    break;
                case 70:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_6;
                    break;
                case 71:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_7;
                    break;
                case 72:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_8;
                    break;
                case 73:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_9;
                    break;
                case 74:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_1;
                    break;
                case 75:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_2;
                    break;
                case 76:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_3;
                    break;
                case 77:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_4;
                    break;
                case 78:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_5;
                    break;
                case 79:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_6;
                    break;
                case 80:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_7;
                    break;
                case 81:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_8;
                    break;
                case 82:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_9;
                    break;
                case 83:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_1;
                    break;
                case 84:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_2;
                    break;
                case 85:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_3;
                    break;
                case 86:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_4;
                    break;
                case 87:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_5;
                    break;
                case 88:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_6;
                    break;
                case 89:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_7;
                    break;
                case 90:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_8;
                    break;
                case 91:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_9;
                    break;
                case 92:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_1;
                    break;
                case 93:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_2;
                    break;
                case 94:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_3;
                    break;
                case 95:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_4;
                    break;
                case 96:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_5;
                    break;
                case 97:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_6;
                    break;
                case 98:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_7;
                    break;
                case 99:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_8;
                    break;
                case 100:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MEKONG_TAG_9;
                    break;
                case 101:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_1;
                    break;
                case 102:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_2;
                    break;
                case 103:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_3;
                    break;
                case 104:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_4;
                    break;
                case 105:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_5;
                    break;
                case 106:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_6;
                    break;
                case 107:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_7;
                    break;
                case 108:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_8;
                    break;
                case 109:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TAG_9;
                    break;
                case 110:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_1;
                    break;
                case 111:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_2;
                    break;
                case 112:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_3;
                    break;
                case 113:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_4;
                    break;
                case 114:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_5;
                    break;
                case 115:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_6;
                    break;
                case 116:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_7;
                    break;
                case 117:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_8;
                    break;
                case 118:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.MURRAY_TAG_9;
                    break;
                case 119:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_1;
                    break;
                case 120:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_2;
                    break;
                case 121:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_3;
                    break;
                case 122:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_4;
                    break;
                case 123:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_5;
                    break;
                case 124:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_6;
                    break;
                case 125:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_7;
                    break;
                case 126:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_8;
                    break;
                case 127:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.SEYCHELLES_TAG_9;
                    break;
                case 128:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_1;
                    break;
                case 129:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_2;
                    break;
                case 130:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_3;
                    break;
                case 131:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_4;
                    break;
                case 132:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_5;
                    break;
                case 133:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_6;
                    break;
                case 134:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_7;
                    break;
                case 135:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_8;
                    break;
                case 136:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BAIKAL_TAG_9;
                    break;
                case 137:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_1;
                    break;
                case 138:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_2;
                    break;
                case 139:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_3;
                    break;
                case 140:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_4;
                    break;
                case 141:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_5;
                    break;
                case 142:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_6;
                    break;
                case 143:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_7;
                    break;
                case 144:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_8;
                    break;
                case 145:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.LOSTWORLD_TAG_9;
                    break;
                case 146:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_1;
                    break;
                case 147:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_2;
                    break;
                case 148:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_3;
                    break;
                case 149:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_4;
                    break;
                case 150:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_5;
                    break;
                case 151:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_6;
                    break;
                case 152:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_7;
                    break;
                case 153:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_8;
                    break;
                case 154:
                    result = Assets.Code.Model.Proto.Content.FishTagEnumProto.BIWA_TAG_9;
                    break;
                default:
                    // Any value outside 0..154, including negative numbers, goes to the reader's
                    // enum exception helper together with the enum type and the raw number, so the
                    // caller can see which value was unmapped.
                    source.ThrowEnumException(typeof(Assets.Code.Model.Proto.Content.FishTagEnumProto), fieldNumber);
                    break;
            }
            
            // Only a value that matched one of the cases reaches this return with a table entry.
            // The switch has no fallback mapping.
            return result;
        }
        
        /// <summary>
        /// Writes the tag list as repeated field 1, one length-delimited string per entry, and then
        /// any unknown fields kept from an earlier read.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static void Write(Assets.Code.Model.Proto.Content.FishTagsProto instance, global::ProtoBuf.ProtoWriter dest) {
            // The exact-type check rejects derived types, because this writer only knows the
            // fields of FishTagsProto itself. Extra data in a subclass would otherwise be dropped
            // without notice.
            if ((instance.GetType() != typeof(Assets.Code.Model.Proto.Content.FishTagsProto))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.FishTagsProto), instance.GetType());
            }
            // A null list writes nothing for field 1, and so does an empty list because the loop
            // body never runs. A reader sees both cases the same way: no tags.
            if ((instance.tagsList != null)) {
                System.Collections.Generic.List<string> tags1Arr = instance.tagsList;
                for (
                int tags1Index = 0; (tags1Index < tags1Arr.Count); tags1Index = (tags1Index + 1)) {
                    // Every element gets its own header for field 1, so three tags produce three
                    // header/string pairs rather than one packed block.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(tags1Arr[tags1Index], dest);
                }
            }
            // Unknown fields that Read stored as extension data are written back after the known
            // fields, so they survive a read/write round trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Rebuilds a FishTagsProto from a stream. It reuses the instance passed in when there is
        /// one, and otherwise creates a new one on the first field or at the end.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static Assets.Code.Model.Proto.Content.FishTagsProto Read(Assets.Code.Model.Proto.Content.FishTagsProto instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader returns 0 at the end of the message or of the current sub-item
            // limit, which ends the loop.
            while (((num = source.ReadFieldHeader()) > 0)) {
                switch (num) {
                    case 1:
                        // The object is created lazily, at the first field that needs it, so that
                        // a non-null instance passed in by a caller is filled in rather than
                        // replaced.
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.FishTagsProto();
                            // The new object is registered with the reader as soon as it exists,
                            // before any of its content is read.
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Starts from the instance's existing list when it has one, so tags read
                        // here come after tags that were already present.
                        System.Collections.Generic.List<string> tags;
                        tags = instance.tagsList;
                        if ((tags == null)) {
                            tags = new System.Collections.Generic.List<string>();
                        }
                        // Keeps the current field number so that the loop below continues only
                        // while the next header is again field 1.
                        int tagsFieldNumber = source.FieldNumber;
                        // Consecutive field 1 entries are read in one pass. TryReadFieldHeader
                        // consumes the next header only when it matches the saved number, so a
                        // different field is left for the outer loop to handle.
                        do {
                            tags.Add(source.ReadString());
                        }
                        while (source.TryReadFieldHeader(tagsFieldNumber));
                        break;
                    default:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.FishTagsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Fields this reader does not know are copied into the instance's
                        // extension data instead of being skipped, which lets Write emit them
                        // again.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message reaches this point with no instance. Creating one here means the
            // method never returns null, even for zero bytes of content.
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.Content.FishTagsProto();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes a ForcedChampionshipBoosterDrawsProto as four fields in order: 1 default booster,
        /// 2 repeated basket entries, 3 id, and 4 time. Unknown fields preserved from a read follow
        /// them.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static void Write(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto instance, global::ProtoBuf.ProtoWriter dest) {
            // This rejects subclasses for the same reason as the other writer: only the fields
            // declared on this exact type are emitted.
            if ((instance.GetType() != typeof(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto))) {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto), instance.GetType());
            }
            // Field 1 is written only when its Specified flag is set and the string is not null. A
            // flag that is set on a null value writes nothing.
            if ((instance.defaultDrawnBoosterSpecified && (instance.defaultDrawnBooster != null))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.defaultDrawnBooster, dest);
            }
            // A null or empty basket list emits no field 2 at all.
            if ((instance.drawnBoostersByBasket != null)) {
                System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto> drawnBoostersByBasket1Arr = instance.drawnBoostersByBasket;
                for (
                int drawnBoostersByBasket1Index = 0; (drawnBoostersByBasket1Index < drawnBoostersByBasket1Arr.Count); drawnBoostersByBasket1Index = (drawnBoostersByBasket1Index + 1)) {
                    // Each basket entry is a length-delimited sub-message under its own field 2
                    // header.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem opens a length-prefixed section for the nested message, and
                    // EndSubItem below closes it. Writing the nested fields outside that pair
                    // would break the length framing for the reader.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(drawnBoostersByBasket1Arr[drawnBoostersByBasket1Index], dest);
                    // Overload resolution on the element's static type selects the
                    // DrawnBoosterByBasketProto writer, not this method.
                    Write(drawnBoostersByBasket1Arr[drawnBoostersByBasket1Index], dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            // The id follows the same rule as field 1: it needs idSpecified and a non-null value.
            if ((instance.idSpecified && (instance.id != null))) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(instance.id, dest);
            }
            // The time range has no Specified flag. It is written whenever the reference is
            // non-null, as sub-message field 4 through the MinMaxProto writer.
            if ((instance.time != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(instance.time, dest);
                Write(instance.time, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Preserved unknown fields go last, after all four known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads the booster draws message field by field. Any field number it does not handle is
        /// kept as extension data, and a non-null result is always returned.
        /// </summary>
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private static Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto Read(Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while (((num = source.ReadFieldHeader()) > 0)) {
                // A single temporary is shared by the string cases 1 and 3. Each case assigns it
                // before use, so no value carries over between iterations.
                string tempStr;
                switch (num) {
                    case 1:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A null string does not overwrite an existing value, but the Specified
                        // flag below is still set, so Write would then need a non-null value to
                        // emit the field.
                        tempStr = source.ReadString();
                        if ((tempStr != null)) {
                            instance.defaultDrawnBooster = tempStr;
                        }
                        // Marks field 1 as present once its header has been read, which makes the
                        // value count as set for a later Write.
                        instance.defaultDrawnBoosterSpecified = true;
                        break;
                    case 2:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto> drawnBoostersByBasket;
                        // Starts from any list already on the instance, so newly read baskets come
                        // after existing ones.
                        drawnBoostersByBasket = instance.drawnBoostersByBasket;
                        if ((drawnBoostersByBasket == null)) {
                            drawnBoostersByBasket = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto>();
                        }
                        // Saves the number so that consecutive field 2 entries are consumed in one
                        // loop, in the same way as the tag reader.
                        int basketsFieldNumber = source.FieldNumber;
                        do {
                            // StartSubItem limits the reader to this entry's length prefix, so the
                            // nested Read's header loop sees 0 at the entry's end. EndSubItem then
                            // checks that the entry was fully consumed and restores the outer
                            // limit.
                            global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Casting null picks the DrawnBoosterByBasketProto overload and makes
                            // every entry start as a fresh object, not merged into an earlier one.
                            Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto item = Read(((Assets.Code.Model.Proto.Content.DrawnBoosterByBasketProto)(null)), source);
                            global::ProtoBuf.ProtoReader.EndSubItem(itemToken, source);
                            drawnBoostersByBasket.Add(item);
                        }
                        while (source.TryReadFieldHeader(basketsFieldNumber));
                        break;
                    case 3:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The id uses the same pattern as field 1: a null read keeps the old id,
                        // and idSpecified becomes true either way.
                        tempStr = source.ReadString();
                        if ((tempStr != null)) {
                            instance.id = tempStr;
                        }
                        instance.idSpecified = true;
                        break;
                    case 4:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The current time value is handed to the MinMaxProto reader instead of
                        // null, so a repeated field 4 is read against what is already there.
                        Assets.Code.Model.Proto.Content.MinMaxProto tempMsg = instance.time;
                        // The nested range is framed by its own length prefix, so reading it is
                        // bracketed by the StartSubItem/EndSubItem pair.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        tempMsg = Read(tempMsg, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        Assets.Code.Model.Proto.Content.MinMaxProto tempMsg2 = tempMsg;
                        // The stored range is replaced only when the nested reader returns an
                        // object. A null result leaves the previous time value in place.
                        if ((tempMsg2 != null)) {
                            instance.time = tempMsg2;
                        }
                        break;
                    default:
                        if ((instance == null)) {
                            instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown fields are kept on the instance, which is why Write appends
                        // extension data after field 4.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // With no fields at all the loop creates nothing, so the empty-message case gets an
            // instance here and the method still returns non-null.
            if ((instance == null)) {
                instance = new Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsProto();
                global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
