/*
 * Protobuf-net reply wrapping a single ChallengeRanking message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRankingReply")]
	public partial class ChallengeRankingReply : global::ProtoBuf.IExtensible
	{
		public ChallengeRankingReply() {}
		
		private global::Assets.Code.Model.Proto.ChallengeRanking _ranking;
		/// <summary>
		/// Uses field number 2, so data arriving under field 1 is not bound to any property and is
		/// kept in the extension object instead; a null ranking is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ChallengeRanking ranking { get { return _ranking; } set { _ranking = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
