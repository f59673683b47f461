/*
 * Enumerates six client platform kinds as protobuf enum values 0 to 5.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [global::ProtoBuf.ProtoContract(Name = @"OperatingSystemType")]
    public enum OperatingSystemType
    {
            
        /// <summary>
        /// ANDROID is 0, so a C# field of this type that is never assigned holds ANDROID.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ANDROID", Value = 0)]
        ANDROID = 0,
            
        [global::ProtoBuf.ProtoEnum(Name = @"IOS", Value = 1)]
        IOS = 1,
            
        /// <summary>
        /// OTHER sits at 2 and is not the last member, since three more values follow it.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"OTHER", Value = 2)]
        OTHER = 2,
            
        [global::ProtoBuf.ProtoEnum(Name = @"BAZAAR", Value = 3)]
        BAZAAR = 3,
            
        [global::ProtoBuf.ProtoEnum(Name = @"ZENVALORANDROID", Value = 4)]
        ZENVALORANDROID = 4,
            
        /// <summary>
        /// The last member, at 5, is the highest value; a new platform needs a number not yet used.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name = @"ZENVALORIOS", Value = 5)]
        ZENVALORIOS = 5
    }
}
