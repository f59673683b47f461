/*
 * Enumerates four gear perk condition kinds, prefixed GPC_, as protobuf enum values 0 to 3.
 */
using System.Xml.Serialization;

using ProtoBuf;

using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Proto.Content {
    [global::ProtoBuf.ProtoContract(Name = @"ExtendedGearPerkConditionTypeEnumProto")]
    public enum ExtendedGearPerkConditionTypeEnumProto
    {
            
        /// <summary>
        /// GPC_IN_CHAMPIONSHIP is 0, the value a never-assigned C# field of this type holds.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GPC_IN_CHAMPIONSHIP", Value = 0)]
        GPC_IN_CHAMPIONSHIP = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPC_IN_DUEL", Value = 1)]
        GPC_IN_DUEL = 1,
            
        [global::ProtoBuf.ProtoEnum(Name = @"GPC_FISH", Value = 2)]
        GPC_FISH = 2,
            
        /// <summary>
        /// GPC_COMPETITION shares its stem with EventConditionEnumProto.PERK_COMPETITION.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"GPC_COMPETITION", Value = 3)]
        GPC_COMPETITION = 3
    }
}
