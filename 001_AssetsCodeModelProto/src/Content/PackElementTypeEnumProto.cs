/*
 * Pack element kinds numbered 0 to 8 without gaps, serialized by protobuf-net as the integer Value
 * and named in the schema by the matching Name string.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::ProtoBuf.ProtoContract(Name=@"PackElementTypeEnumProto")]
  public enum PackElementTypeEnumProto
  {
          
    /// <summary>
    /// RESOURCE_PE is 0 and is therefore the default of any unassigned field of this type; every
    /// other member needs an explicit assignment.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"RESOURCE_PE", Value=0)]
    RESOURCE_PE = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GEAR_PE", Value=1)]
    GEAR_PE = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LURE_PE", Value=2)]
    LURE_PE = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BUFF_PE", Value=3)]
    BUFF_PE = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BOOSTER_PE", Value=4)]
    BOOSTER_PE = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TIMED_BOOSTER_PE", Value=5)]
    TIMED_BOOSTER_PE = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"RANDOM_LURES_PE", Value=6)]
    RANDOM_LURES_PE = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"PREMIUM_GEAR_PE", Value=7)]
    PREMIUM_GEAR_PE = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ROD_PE", Value=8)]
    ROD_PE = 8
  }
}
