/*
 * Protobuf-net message identifying a fish entry by size id and id, with a signed score;
 * ChallengeRanking carries one as myFish.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeFish")]
	public partial class ChallengeFish : global::ProtoBuf.IExtensible
	{
		public ChallengeFish() {}
		
		private string _fishSizeId;
		/// <summary>
		/// The wire identifies fields by number, not name, so swapping fishSizeId's 1 with id's 2
		/// would silently exchange their values in already encoded data.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishSizeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishSizeId { get { return _fishSizeId; } set { _fishSizeId = value; } }
		
		private string _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private int _score;
		/// <summary>
		/// Varint without zigzag; score 0 is skipped and negative scores take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get { return _score; } set { _score = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
