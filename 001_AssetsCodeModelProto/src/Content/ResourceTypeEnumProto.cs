/*
 * Names four resource types as a protobuf-net enum, numbered 0 to 3. Serialized data stores only
 * these numbers, so HARD_CURRENCY, at 0, is also what an unset field decodes to.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ResourceTypeEnumProto")]
    public enum ResourceTypeEnumProto
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"HARD_CURRENCY", Value = 0)]
        HARD_CURRENCY = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SOFT_CURRENCY", Value = 1)]
        SOFT_CURRENCY = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ENERGY", Value = 2)]
        ENERGY = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EXPERIENCE", Value = 3)]
        EXPERIENCE = 3
    }

}
