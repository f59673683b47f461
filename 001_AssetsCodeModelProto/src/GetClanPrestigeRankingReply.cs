/*
 * Protobuf-net message holding a list of ClanEventRankingEntry under tag 1 plus two varint ints,
 * myClanPlace and myClanPrestigePoints, under tags 2 and 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanPrestigeRankingReply")]
	public partial class GetClanPrestigeRankingReply : global::ProtoBuf.IExtensible
	{
		public GetClanPrestigeRankingReply() {}
		
		/// <summary>
		/// Entries keep the order they have on the wire; the list is never null and is appended to
		/// during deserialization.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"entries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventRankingEntry> entries { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventRankingEntry>();
		
		/// <summary>
		/// With no nullable wrapper, a place of 0 and a missing place decode the same, and the same
		/// holds for the points below.
		/// </summary>
		private int _myClanPlace;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myClanPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myClanPlace { get { return _myClanPlace; } set { _myClanPlace = value; } }
		
		private int _myClanPrestigePoints;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myClanPrestigePoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myClanPrestigePoints { get { return _myClanPrestigePoints; } set { _myClanPrestigePoints = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
