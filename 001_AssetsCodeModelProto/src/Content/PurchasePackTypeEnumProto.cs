/*
 * Purchase pack kinds numbered 0 to 3, serialized by protobuf-net as their integer Value;
 * PEARL_PACK, at 0, is what an unassigned field of this type holds.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::ProtoBuf.ProtoContract(Name=@"PurchasePackTypeEnumProto")]
  public enum PurchasePackTypeEnumProto
  {
          
    [global::ProtoBuf.ProtoEnum(Name=@"PEARL_PACK", Value=0)]
    PEARL_PACK = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"GOLD_PACK", Value=1)]
    GOLD_PACK = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"OFFER_PACK", Value=2)]
    OFFER_PACK = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"SHOP_BUNDLE", Value=3)]
    SHOP_BUNDLE = 3
  }
}
