/*
 * Three lock kinds with values 0 to 2, each sent by protobuf-net as its number; an unassigned
 * field of this type holds 0, which is LVL.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::ProtoBuf.ProtoContract(Name=@"LockTypeEnumProto")]
  public enum LockTypeEnumProto
  {
          
    [global::ProtoBuf.ProtoEnum(Name=@"LVL", Value=0)]
    LVL = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"DATE_LCK", Value=1)]
    DATE_LCK = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ELO_LCK", Value=2)]
    ELO_LCK = 2
  }
}
