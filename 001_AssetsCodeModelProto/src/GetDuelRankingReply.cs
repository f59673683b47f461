/*
 * Protobuf-net message combining a Mode value (tag 1), two DuelRankingEntry lists (tags 2 and 4),
 * a single DuelRankingEntry (tag 3) and an int under tag 5.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelRankingReply")]
	public partial class GetDuelRankingReply : global::ProtoBuf.IExtensible
	{
		public GetDuelRankingReply() {}
		
		/// <summary>
		/// The type is GetDuelRankingRequest.Mode, nested in another message, so adding or
		/// renumbering a value there changes what this field can carry too; an absent mode reads as
		/// 0, GLOBAL.
		/// </summary>
		private global::Assets.Code.Model.Proto.GetDuelRankingRequest.Mode _mode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.GetDuelRankingRequest.Mode mode { get { return _mode; } set { _mode = value; } }
		
		/// <summary>
		/// ranking and previousLeague are separate lists of the same entry type, told apart only by
		/// tags 2 and 4.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelRankingEntry> ranking { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelRankingEntry>();
		
		/// <summary>
		/// Null when tag 3 is absent; unlike the lists, it is not created with the object.
		/// </summary>
		private global::Assets.Code.Model.Proto.DuelRankingEntry _playerEntry;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DuelRankingEntry playerEntry { get { return _playerEntry; } set { _playerEntry = value; } }
		
		[global::ProtoBuf.ProtoMember(4, Name=@"previousLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelRankingEntry> previousLeague { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelRankingEntry>();
		
		/// <summary>
		/// Varint-encoded; 0 and a missing value look alike.
		/// </summary>
		private int _timeToEnd;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd { get { return _timeToEnd; } set { _timeToEnd = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
