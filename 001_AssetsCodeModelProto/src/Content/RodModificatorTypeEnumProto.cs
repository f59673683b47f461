/*
 * Enumerates rod modificator types as a protobuf-net enum with eleven members numbered 0 to 10.
 * The wire holds the number alone, so each Value must stay tied to the same member once data has
 * been stored or sent.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"RodModificatorTypeEnumProto")]
    public enum RodModificatorTypeEnumProto
    {
        /// <summary>
        /// ROD_WEIGHT_MODIFICATOR is 0, so an unset modificator type reads as it.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_WEIGHT_MODIFICATOR", Value = 0)]
        ROD_WEIGHT_MODIFICATOR = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_DPS_MODIFICATOR", Value = 1)]
        ROD_DPS_MODIFICATOR = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_STRIKE_DAMAGE_MODIFICATOR", Value = 2)]
        ROD_STRIKE_DAMAGE_MODIFICATOR = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_LINE_STRENGTH_MODIFICATOR", Value = 3)]
        ROD_LINE_STRENGTH_MODIFICATOR = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_CRITICAL_STRIKE_MODIFICATOR", Value = 4)]
        ROD_CRITICAL_STRIKE_MODIFICATOR = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_CHANCE_MODIFICATOR", Value = 5)]
        ROD_CHANCE_MODIFICATOR = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_VERY_BIG_FISH_CHANCE", Value = 6)]
        ROD_VERY_BIG_FISH_CHANCE = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_NO_BAD_LUCK_CHANCE", Value = 7)]
        ROD_NO_BAD_LUCK_CHANCE = 7,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_SONAR_PRECISION_ENHANCER", Value = 8)]
        ROD_SONAR_PRECISION_ENHANCER = 8,
        /// <summary>
        /// ROD_SC_MODIFICATOR (9) and ROD_SC_MODIFICATOR_PERCENT (10) are distinct members, so code
        /// that switches on this type has to handle each one separately.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_SC_MODIFICATOR", Value = 9)]
        ROD_SC_MODIFICATOR = 9,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_SC_MODIFICATOR_PERCENT", Value = 10)]
        ROD_SC_MODIFICATOR_PERCENT = 10
    }

}
