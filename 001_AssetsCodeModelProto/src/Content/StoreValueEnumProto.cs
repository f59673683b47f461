/*
 * Names store values as a protobuf-net enum, numbered 0 to 5 in alphabetical order of member name
 * rather than by the amount in the name.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"StoreValueEnumProto")]
    public enum StoreValueEnumProto
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EUR_1", Value = 0)]
        EUR_1 = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EUR_10", Value = 1)]
        EUR_10 = 1,
        /// <summary>
        /// EUR_100 is 2 and EUR_20 is 3, so comparing members by number does not follow their
        /// amounts.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EUR_100", Value = 2)]
        EUR_100 = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EUR_20", Value = 3)]
        EUR_20 = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EUR_5", Value = 4)]
        EUR_5 = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EUR_50", Value = 5)]
        EUR_50 = 5
    }

}
