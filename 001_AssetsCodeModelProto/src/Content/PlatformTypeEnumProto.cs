/*
 * Platform kinds numbered 0 to 6, each written by protobuf-net as its integer Value with a Name
 * string equal to the member name.
 */
namespace Assets.Code.Model.Proto.Content {
  [global::ProtoBuf.ProtoContract(Name=@"PlatformTypeEnumProto")]
  public enum PlatformTypeEnumProto
  {
          
    /// <summary>
    /// ANDROID is 0, the value any unassigned field of this type reports.
    /// </summary>
    [global::ProtoBuf.ProtoEnum(Name=@"ANDROID", Value=0)]
    ANDROID = 0,
            
    [global::ProtoBuf.ProtoEnum(Name=@"IOS", Value=1)]
    IOS = 1,
            
    [global::ProtoBuf.ProtoEnum(Name=@"WEBGL", Value=2)]
    WEBGL = 2,
            
    [global::ProtoBuf.ProtoEnum(Name=@"BAZAAR", Value=3)]
    BAZAAR = 3,
            
    [global::ProtoBuf.ProtoEnum(Name=@"UNITY", Value=4)]
    UNITY = 4,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ZENVALORANDROID", Value=5)]
    ZENVALORANDROID = 5,
            
    [global::ProtoBuf.ProtoEnum(Name=@"ZENVALORIOS", Value=6)]
    ZENVALORIOS = 6
  }
}
