/*
 * Lists quality levels as a protobuf-net enum contract, numbered 0 to 5 from FASTEST up to
 * FANTASTIC, with each ProtoEnum Value equal to the member's C# value.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"QualityLevelEnumProto")]
    public enum QualityLevelEnumProto
    {
        /// <summary>
        /// FASTEST is 0, so a default or unset field of this type holds FASTEST.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"FASTEST", Value = 0)]
        FASTEST = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"FAST", Value = 1)]
        FAST = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SIMPLE", Value = 2)]
        SIMPLE = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GOOD", Value = 3)]
        GOOD = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"BEAUTIFUL", Value = 4)]
        BEAUTIFUL = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"FANTASTIC", Value = 5)]
        FANTASTIC = 5
    }

}
