/*
 * Protobuf-net message pairing a place and a score, both required 32-bit integers written as
 * fields 1 and 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeScoreUpdatedMessage")]
	public partial class ChallengeScoreUpdatedMessage : global::ProtoBuf.IExtensible
	{
		public ChallengeScoreUpdatedMessage() {}
		
		private int _place;
		/// <summary>
		/// IsRequired makes protobuf-net write place even when it is 0; TwosComplement encodes it
		/// as a plain varint, so a negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		private int _score;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get { return _score; } set { _score = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
