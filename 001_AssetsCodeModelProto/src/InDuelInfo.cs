/*
 * Protobuf-net snapshot of a duel. It holds a required int lifeTime and four repeated lists: fish
 * scores for each side, fish ids and opponent lure levels. Every list is get-only and created up
 * front, so readers never see null and deserialization fills the lists by appending.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InDuelInfo")]
	public partial class InDuelInfo : global::ProtoBuf.IExtensible
	{
		public InDuelInfo() {}
		
		/// <summary>
		/// Plain varint; a negative value would cost ten bytes, and 0 is written because the field
		/// is required.
		/// </summary>
		private int _lifeTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lifeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lifeTime { get { return _lifeTime; } set { _lifeTime = value; } }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"playerFishScores", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore> playerFishScores { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>();
		
		/// <summary>
		/// Uses a separate tag from playerFishScores, so the two lists of the same element type
		/// never mix on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"opponentFishScores", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore> opponentFishScores { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelFishScore>();
		
		[global::ProtoBuf.ProtoMember(4, Name=@"fishInDuelIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> fishInDuelIds { get; } = new global::System.Collections.Generic.List<string>();
		
		/// <summary>
		/// Each int is written as its own unpacked field-5 varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"opponentLureLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> opponentLureLevels { get; } = new global::System.Collections.Generic.List<int>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
