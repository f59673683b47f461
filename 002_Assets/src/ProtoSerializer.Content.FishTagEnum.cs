/*
 * Serializes one FishTagEnumProto value into a protobuf-net stream as field 1 with varint wire
 * type. Write first emits the field header, then a switch over the value's integer form chooses
 * the payload. Each member named in a case writes its own numeric value. Any other integer goes to
 * the default branch, which still writes integers from 0 to 154 inclusive and passes anything else
 * to ThrowEnumException. The method keeps no state, and all output goes to the ProtoWriter passed
 * in, which must be positioned where field 1 belongs.
 */
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Being private and static, this is reachable only from inside the ProtoSerializer partial
    /// class. The value is matched and written by its int form, so the bytes depend only on each
    /// member's numeric value. Renaming a member leaves the output unchanged, while renumbering one
    /// changes what is written. Nothing is returned: on success, one header and one varint have
    /// been appended to dest.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.FishTagEnumProto value, ProtoBuf.ProtoWriter dest)
    {

        // The header must go out before the value, because ProtoWriter uses the wire type from the
        // latest header to choose how WriteInt32 encodes. Variant makes that a base-128 varint.
        // The header is written before any range check, so when a value later fails that check,
        // field 1's header is already in dest when the exception is raised.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Switching on the int rather than the enum lets the default branch compare the raw number
        // against the 0 to 154 range. Each case label is a compile-time constant, so two members
        // sharing one number would be rejected as duplicate labels. Deleting a member from the
        // enum also breaks the build at its label here.
        switch ((int)value)
        {
            // In every named case the number written equals the number matched. For example, a
            // member whose value is 7 produces field 1 with varint 7, which takes a single byte
            // because it is below 128.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FISH_TAG_NONE: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FISH_TAG_NONE, dest); break;
            // The order of these labels has no effect on output. Each is an exact match that ends
            // in break, and C# allows no fall-through from one non-empty case into the next, so
            // members can be reordered or regrouped here without changing the bytes.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SNAPPER: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SNAPPER, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TOOTHED: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TOOTHED, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_COLOR_CHANGING: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_COLOR_CHANGING, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_CARTILAGINOUS_FISH: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_CARTILAGINOUS_FISH, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SCHOOL: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SCHOOL, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_GROUPER: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_GROUPER, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_DEMERSAL: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_DEMERSAL, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_NOCTURNAL: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_NOCTURNAL, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_FAST: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_FAST, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TERRITORIAL: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TERRITORIAL, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_HERMAPHRODITES: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_HERMAPHRODITES, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_BIG_FISH: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_BIG_FISH, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SOLITARY: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_SOLITARY, dest); break;
            // Members are matched only by value. A new enum name given a number already covered
            // here produces a duplicate-label error. A new number with no label here is handled by
            // the default branch instead.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_SHARKS_AND_RAYS: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_SHARKS_AND_RAYS, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_MARLINS: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_MARLINS, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TUNAS_AND_POMFRETS: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_TUNAS_AND_POMFRETS, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_ELONGATETD: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_ELONGATETD, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_RED: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_RED, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_HAWAIIANS: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.HAWAII_HAWAIIANS, dest); break;
            // The numbered members from here on are written exactly like the named ones above. The
            // wire never carries a name or suffix, only the integer, so a reader of field 1
            // receives nothing but that number.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_7: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_7, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_8: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_8, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_9: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.FLORIDA_TAG_9, dest); break;
            // The output here is the same number the default branch would write for an in-range
            // value. The labels therefore decide only which numbers bypass the 0 to 154 check, not
            // what gets written.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_7: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_7, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_8: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_8, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_9: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.GUNTERSVILLE_TAG_9, dest); break;
            // Each case passes the same dest that received the header, so the varint follows field
            // 1's header directly. Nothing else is written between the two calls, which the field
            // needs in order to be well formed.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_7: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_7, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_8: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_8, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_9: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.KENAI_TAG_9, dest); break;
            // Under a Variant header, WriteInt32 encodes the int as a varint, so a value of 300
            // becomes the two bytes AC 02. A negative int would take ten bytes.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_7: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_7, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_8: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_8, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_9: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.AMAZON_TAG_9, dest); break;
            // An integer matching one of these labels never reaches the range check in default. A
            // named member outside 0 to 154, if the enum had one, would therefore still be written
            // rather than rejected.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_7: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_7, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_8: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_8, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_9: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LOCHNESS_TAG_9, dest); break;
            // Each label is folded to a constant when this code is built. Changing a member's
            // number in the enum changes what this method writes after rebuilding, even though no
            // line here changes.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_7: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_7, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_8: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_8, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_9: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.MEDITERRANEAN_TAG_9, dest); break;
            // The int casts on both the labels and the written values are required. WriteInt32
            // takes an int, and C# gives no implicit conversion from an enum to int.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_6, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_7: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_7, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_8: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_8, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_9: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.REEF_TAG_9, dest); break;
            // This is the last block of named labels. Any member added to the enum later needs
            // either its own label here or a value from 0 to 154 to be written, because every
            // other number takes the throwing path.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_1: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_1, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_2: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_2, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_3: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_3, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_4: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_4, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_5: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_5, dest); break;
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_6: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_6, dest); break;
            // Like every case, this writes the member's own value and then breaks. That leaves
            // dest positioned just after one complete field 1.
            case (int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_7: ProtoBuf.ProtoWriter.WriteInt32((int)global::Assets.Code.Model.Proto.Content.FishTagEnumProto.LYNGEN_TAG_7, dest); break;
            // Reached by any integer with no label above. This includes values produced by casting
            // an arbitrary int to the enum type, which C# allows without checking.
            default:
                // Both bounds are inclusive: 0 and 154 are written as varints, while -1 and 155
                // fail the test and go to the else branch. An in-range number such as 120 produces
                // the same bytes whether or not it has a label above.
                if ((int)value >= 0 && (int)value <= 154) ProtoBuf.ProtoWriter.WriteInt32((int)value, dest);
                else ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                // Reached only after a successful write. ThrowEnumException raises an exception
                // that leaves the method before this break, so on that path nothing follows the
                // header already in dest.
                break;
        }

    }


}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
