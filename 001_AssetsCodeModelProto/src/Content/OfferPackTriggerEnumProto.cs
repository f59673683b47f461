/*
 * Offer pack triggers numbered 0 to 8 without gaps, each carried by protobuf-net as its integer
 * Value under a Name string identical to the member name.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::ProtoBuf.ProtoContract(Name=@"OfferPackTriggerEnumProto")]
  public enum OfferPackTriggerEnumProto
  {
          
    /// <summary>
    /// ELO is 0, so it is what an unassigned C# field of this type holds. Looking at the field
    /// alone, code cannot tell an explicit ELO from a value that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ELO", Value=0)]
    ELO = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"LEVEL", Value=1)]
    LEVEL = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DATE", Value=2)]
    DATE = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"CHAIN", Value=3)]
    CHAIN = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TUTORIAL_MINI_STEP_COMPLETED", Value=4)]
    TUTORIAL_MINI_STEP_COMPLETED = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TUTORIAL_MINI_STEP_SET", Value=5)]
    TUTORIAL_MINI_STEP_SET = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"TUTORIAL_END", Value=6)]
    TUTORIAL_END = 6,
            
    [global::ProtoBuf.ProtoEnum(Name=@"EVENT_DATE", Value=7)]
    EVENT_DATE = 7,
            
    [global::ProtoBuf.ProtoEnum(Name=@"FISH_CAUGHT_NUMBER", Value=8)]
    FISH_CAUGHT_NUMBER = 8
  }
}
