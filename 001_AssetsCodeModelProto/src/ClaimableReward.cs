/*
 * Protocol-buffer message for a whole reward: a required long id, an optional description, one
 * optional main ClaimableRewardPart and two lists of further parts, boosters and randomLures. Each
 * part holds the item lists of ClaimableRewardPart, so a reward is a small tree of nested messages
 * that protobuf-net encodes depth first.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableReward")]
	public partial class ClaimableReward : global::ProtoBuf.IExtensible
	{
		public ClaimableReward() {}
		
		private long _id;
		/// <summary>
		/// Required long written as a varint even when 0; ClaimRewardPartRequest and
		/// ClaimRewardPartReply also use a long for their reward ids.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long id { get { return _id; } set { _id = value; } }
		
		private global::Assets.Code.Model.Proto.ParametrizedTranslation _description;
		/// <summary>
		/// Optional nested ParametrizedTranslation; null is left out, and it stays null when the
		/// field is missing from the data read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ParametrizedTranslation description { get { return _description; } set { _description = value; } }
		
		private global::Assets.Code.Model.Proto.ClaimableRewardPart _mainPart;
		/// <summary>
		/// Optional; null when the reward has no main part, so callers must check before reading
		/// its lists.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mainPart", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableRewardPart mainPart { get { return _mainPart; } set { _mainPart = value; } }
		
		/// <summary>
		/// Both lists hold ClaimableRewardPart messages, are never null because they are created
		/// with the object, and are filled by appending while reading; an empty list writes
		/// nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"boosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardPart> boosters { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardPart>();
		
		[global::ProtoBuf.ProtoMember(5, Name=@"randomLures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardPart> randomLures { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardPart>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
