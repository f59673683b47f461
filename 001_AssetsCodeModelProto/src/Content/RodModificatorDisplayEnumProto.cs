/*
 * Names three display modes for rod modificators as a protobuf-net enum: ROD_DISPLAY_PERCENT 0,
 * ROD_DISPLAY_DAMAGE 1 and ROD_DISPLAY_TIME 2. The first of these is what an unset field holds.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"RodModificatorDisplayEnumProto")]
    public enum RodModificatorDisplayEnumProto
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_DISPLAY_PERCENT", Value = 0)]
        ROD_DISPLAY_PERCENT = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_DISPLAY_DAMAGE", Value = 1)]
        ROD_DISPLAY_DAMAGE = 1,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"ROD_DISPLAY_TIME", Value = 2)]
        ROD_DISPLAY_TIME = 2
    }

}
