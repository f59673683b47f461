/*
 * Enumerates seven store or distribution channels as protobuf enum values 0 to 6.
 */
using System.Xml.Serialization;

using ProtoBuf;


namespace Assets.Code.Model.Proto {
    [global::ProtoBuf.ProtoContract(Name = @"Store")]
    public enum Store
    {
            
    	/// <summary>
    	/// GOOGLE_PLAY is 0, so a never-assigned C# field of this type holds GOOGLE_PLAY rather
    	/// than UNDEFINED, which is 2.
    	/// </summary>
    	[global::ProtoBuf.ProtoEnum(Name = @"GOOGLE_PLAY", Value = 0)]
    	GOOGLE_PLAY = 0,
            
    	[global::ProtoBuf.ProtoEnum(Name = @"APPLE_APP_STORE", Value = 1)]
    	APPLE_APP_STORE = 1,
            
    	[global::ProtoBuf.ProtoEnum(Name = @"UNDEFINED", Value = 2)]
    	UNDEFINED = 2,
            
    	[global::ProtoBuf.ProtoEnum(Name = @"EDITOR", Value = 3)]
    	EDITOR = 3,
            
    	[global::ProtoBuf.ProtoEnum(Name = @"FACEBOOK", Value = 4)]
    	FACEBOOK = 4,
            
    	[global::ProtoBuf.ProtoEnum(Name = @"CAFE_BAZAAR", Value = 5)]
    	CAFE_BAZAAR = 5,
            
    	/// <summary>
    	/// The last member, at 6, is the highest value in use.
    	/// </summary>
    	[global::ProtoBuf.ProtoEnum(Name = @"ZENVALOR_STORE", Value = 6)]
    	ZENVALOR_STORE = 6
    }
}
