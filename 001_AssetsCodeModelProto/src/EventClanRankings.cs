/*
 * Holds an event ranking seen from one clan: one repeated list ranking clans, one ranking members,
 * plus the local clan's info, place and score and the player's own place and score. The lists are
 * created with the object and have no setter, so protobuf-net fills them by adding each decoded
 * element in wire order. They are never null but start empty. The five single fields read as null
 * or 0 when their tag is missing.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventClanRankings")]
	public partial class EventClanRankings : global::ProtoBuf.IExtensible
	{
		public EventClanRankings() {}
		
		/// <summary>
		/// Repeated tag 1: every element is written under the same tag. An empty list writes
		/// nothing, and reading that back gives an empty list.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"clansRankingEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventClanRankingEntry> clansRankingEntries { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventClanRankingEntry>();
		
		[global::ProtoBuf.ProtoMember(2, Name=@"membersRankingEntries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventRankingEntry> membersRankingEntries { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventRankingEntry>();
		
		private global::Assets.Code.Model.Proto.ClanInfo _myClanInfo;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myClanInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanInfo myClanInfo { get { return _myClanInfo; } set { _myClanInfo = value; } }
		
		private int _myClanPlace;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"myClanPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myClanPlace { get { return _myClanPlace; } set { _myClanPlace = value; } }
		
		/// <summary>
		/// The my* ints read 0 when absent, so this class alone cannot tell a place or score of 0
		/// from one that was never sent.
		/// </summary>
		private int _myClanScore;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"myClanScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myClanScore { get { return _myClanScore; } set { _myClanScore = value; } }
		
		private int _myPlace;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"myPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myPlace { get { return _myPlace; } set { _myPlace = value; } }
		
		private int _myScore;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myScore { get { return _myScore; } set { _myScore = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
