/*
 * Protobuf-net reply bundling three optional nested messages: a current and a previous
 * ChampionshipRanking and a CurrentChampionshipInfo.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRankingReply")]
	public partial class ChampionshipRankingReply : global::ProtoBuf.IExtensible
	{
		public ChampionshipRankingReply() {}
		
		private global::Assets.Code.Model.Proto.ChampionshipRanking _current;
		/// <summary>
		/// Each of the three members may be null after decoding if the sender left its field out;
		/// no fallback object is created.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"current", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ChampionshipRanking current { get { return _current; } set { _current = value; } }
		
		private global::Assets.Code.Model.Proto.ChampionshipRanking _previous;
		/// <summary>
		/// Same type as current, told apart on the wire only by tag number 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"previous", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ChampionshipRanking previous { get { return _previous; } set { _previous = value; } }
		
		private global::Assets.Code.Model.Proto.CurrentChampionshipInfo _info;
		/// <summary>
		/// Field 3 is left out of the output while info is null, and it stays null after decoding a
		/// reply that lacks it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.CurrentChampionshipInfo info { get { return _info; } set { _info = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
