/*
 * Perk rarities numbered 0 to 5, serialized by protobuf-net as their integer values.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::ProtoBuf.ProtoContract(Name=@"PerkRarityEnumProto")]
  public enum PerkRarityEnumProto
  {
          
    /// <summary>
    /// C# relational operators compare these numbers, so COMMON_PERK &lt; RARE_PERK &lt; EPIC_PERK
    /// &lt; MYTHICAL_PERK &lt; LEGENDARY_PERK &lt; SPECIAL_PERK holds. That order changes if any
    /// Value changes.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"COMMON_PERK", Value=0)]
    COMMON_PERK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RARE_PERK", Value=1)]
    RARE_PERK = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EPIC_PERK", Value=2)]
    EPIC_PERK = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"MYTHICAL_PERK", Value=3)]
    MYTHICAL_PERK = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEGENDARY_PERK", Value=4)]
    LEGENDARY_PERK = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SPECIAL_PERK", Value=5)]
    SPECIAL_PERK = 5
  }
}
