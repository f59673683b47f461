/*
 * Protobuf-net message with a repeated DuelRankingEntry list under tag 1 and two optional ints,
 * myPlace and points, under tags 2 and 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelFriendsRankingReply")]
	public partial class GetDuelFriendsRankingReply : global::ProtoBuf.IExtensible
	{
		public GetDuelFriendsRankingReply() {}
		
		/// <summary>
		/// Never null; entries read are appended, and GetDuelRankingReply uses the same
		/// DuelRankingEntry type, so changes to that type reach both messages.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelRankingEntry> friends { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelRankingEntry>();
		
		/// <summary>
		/// Like points below, a missing value decodes as 0 and a negative one costs ten bytes as a
		/// varint.
		/// </summary>
		private int _myPlace;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myPlace { get { return _myPlace; } set { _myPlace = value; } }
		
		private int _points;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"points", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int points { get { return _points; } set { _points = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
