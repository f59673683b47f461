/*
 * Names threshold grades as a protobuf-net enum, numbered from 1 for BRONZE_THRESHOLD through 7
 * for OBSIDIAN_THRESHOLD, with no member at 0.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ThresholdGradeEnumProto")]
    public enum ThresholdGradeEnumProto
    {
        /// <summary>
        /// Because numbering starts at 1, a default or unset field of this type holds 0, which
        /// matches no named member. A grade must be set explicitly to be BRONZE_THRESHOLD.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"BRONZE_THRESHOLD", Value = 1)]
        BRONZE_THRESHOLD = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SILVER_THRESHOLD", Value = 2)]
        SILVER_THRESHOLD = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GOLD_THRESHOLD", Value = 3)]
        GOLD_THRESHOLD = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PLATINUM_THRESHOLD", Value = 4)]
        PLATINUM_THRESHOLD = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"DIAMOND_THRESHOLD", Value = 5)]
        DIAMOND_THRESHOLD = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"PEARL_THRESHOLD", Value = 6)]
        PEARL_THRESHOLD = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"OBSIDIAN_THRESHOLD", Value = 7)]
        OBSIDIAN_THRESHOLD = 7
    }

}
