/*
 * Protobuf-net message with a nested EventClanRankings (tag 1), a bool (tag 2), two ints (tags 3
 * and 4) and a repeated EventRankingEntry list (tag 5).
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventRankingReply")]
	public partial class GetEventRankingReply : global::ProtoBuf.IExtensible
	{
		public GetEventRankingReply() {}
		
		/// <summary>
		/// Null unless tag 1 is present in the input; nothing creates it by default.
		/// </summary>
		private global::Assets.Code.Model.Proto.EventClanRankings _clanRankings;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clanRankings", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.EventClanRankings clanRankings { get { return _clanRankings; } set { _clanRankings = value; } }
		
		/// <summary>
		/// False when tag 2 is missing, the same as an explicit false.
		/// </summary>
		private bool _cleared;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cleared", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool cleared { get { return _cleared; } set { _cleared = value; } }
		
		/// <summary>
		/// myPlace and myScore are plain ints, so an absent value reads as 0 and a negative value
		/// costs ten bytes as a varint.
		/// </summary>
		private int _myPlace;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myPlace { get { return _myPlace; } set { _myPlace = value; } }
		
		private int _myScore;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myScore { get { return _myScore; } set { _myScore = value; } }
		
		/// <summary>
		/// Never null, and filled by appending tag-5 entries in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventRankingEntry> ranking { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventRankingEntry>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
