/*
 * Names three reel types for protobuf-net, CIRCULAR 0, LINEAR 1 and BUTTON 2; CIRCULAR, being 0,
 * is what an unset field holds.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"ReelTypeEnumProto")]
    public enum ReelTypeEnumProto
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"CIRCULAR", Value = 0)]
        CIRCULAR = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"LINEAR", Value = 1)]
        LINEAR = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"BUTTON", Value = 2)]
        BUTTON = 2
    }

}
