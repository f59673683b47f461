/*
 * Names stores as a protobuf-net enum with eight members numbered 0 to 7, matched on the wire by
 * number.
 */
namespace Assets.Code.Model.Proto.Content
{
    [global::ProtoBuf.ProtoContractAttribute(Name = @"StoreEnumProto")]
    public enum StoreEnumProto
    {
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"GOOGLE_PLAY", Value = 0)]
        GOOGLE_PLAY = 0,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"APPLE_APP_STORE", Value = 1)]
        APPLE_APP_STORE = 1,
        /// <summary>
        /// UNDEFINED is 2 rather than 0, so an unset store field reads as the first member, not
        /// UNDEFINED; code that wants UNDEFINED must assign it.
        /// </summary>
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"UNDEFINED", Value = 2)]
        UNDEFINED = 2,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"EDITOR", Value = 3)]
        EDITOR = 3,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"FACEBOOK", Value = 4)]
        FACEBOOK = 4,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"CAFE_BAZAAR", Value = 5)]
        CAFE_BAZAAR = 5,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NUSDK", Value = 6)]
        NUSDK = 6,
        [global::ProtoBuf.ProtoEnumAttribute(Name = @"NPSDK", Value = 7)]
        NPSDK = 7
    }

}
