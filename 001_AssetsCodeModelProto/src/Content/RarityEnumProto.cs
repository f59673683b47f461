/*
 * Lists rarity grades as a protobuf-net enum, numbered 0 for COMMON through 5 for SPECIAL, with
 * the wire Value equal to the C# value.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"RarityEnumProto")]
    public enum RarityEnumProto
    {
        /// <summary>
        /// COMMON is 0, the value any unset rarity field holds.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"COMMON", Value = 0)]
        COMMON = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"RARE", Value = 1)]
        RARE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EPIC", Value = 2)]
        EPIC = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"MYTHICAL", Value = 3)]
        MYTHICAL = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LEGENDARY", Value = 4)]
        LEGENDARY = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"SPECIAL", Value = 5)]
        SPECIAL = 5
    }

}
