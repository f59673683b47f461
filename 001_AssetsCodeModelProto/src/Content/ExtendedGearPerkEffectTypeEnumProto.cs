/*
 * Enumerates three gear perk effect kinds, prefixed GPE_, as protobuf enum values 0 to 2.
 */
using System.Xml.Serialization;

using ProtoBuf;

using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Proto.Content {
    [global::ProtoBuf.ProtoContract(Name = @"ExtendedGearPerkEffectTypeEnumProto")]
    public enum ExtendedGearPerkEffectTypeEnumProto
    {
            
        /// <summary>
        /// Each stem reappears in EventConditionEnumProto as PERK_FISH_PROBABILITY,
        /// PERK_FISH_WEIGHT and PERK_ROD_DAMAGE, numbered 40 to 42.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GPE_FISH_PROBABILITY", Value = 0)]
        GPE_FISH_PROBABILITY = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPE_FISH_WEIGHT", Value = 1)]
        GPE_FISH_WEIGHT = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPE_ROD_DAMAGE", Value = 2)]
        GPE_ROD_DAMAGE = 2
    }
    
}
