/*
 * Protobuf-net message whose only field is a repeated list of strings under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelFriendsRankingRequest")]
	public partial class GetDuelFriendsRankingRequest : global::ProtoBuf.IExtensible
	{
		public GetDuelFriendsRankingRequest() {}
		
		/// <summary>
		/// Each string becomes one tag-1 entry in list order; an empty list sends nothing, and the
		/// list itself is never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"facebookFriendUserIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> facebookFriendUserIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
