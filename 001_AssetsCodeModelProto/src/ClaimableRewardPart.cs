/*
 * Protocol-buffer message for one part of a reward: an optional booster description, an int id, an
 * isClaimed flag and eight repeated lists of reward entries. Each list is a getter-only property
 * created with the object, so it is never null; protobuf-net appends decoded elements to it and
 * writes nothing for an empty list. ClaimableReward uses this type for its main part and for its
 * boosters and randomLures entries.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardPart")]
	public partial class ClaimableRewardPart : global::ProtoBuf.IExtensible
	{
		public ClaimableRewardPart() {}
		
		private global::Assets.Code.Model.Proto.ClaimableRewardBoosterInfo _boosterInfo;
		/// <summary>
		/// Optional ClaimableRewardBoosterInfo; null when the part carries none, so check before
		/// reading its members.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boosterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableRewardBoosterInfo boosterInfo { get { return _boosterInfo; } set { _boosterInfo = value; } }
		
		/// <summary>
		/// Repeated ClaimableRewardItem entries, each an amount and a string id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem> buffs { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem>();
		
		/// <summary>
		/// Uses ClaimableRewardSingleDraftLures, which groups several lure strings under one
		/// draftId, instead of the flat amount-plus-id shape.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"draftLures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardSingleDraftLures> draftLures { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardSingleDraftLures>();
		
		/// <summary>
		/// Shares the ClaimableRewardItem shape with premiumExtendedGears; the two lists differ
		/// only by field number, 4 here and 8 there.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, Name=@"extendedGears", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem> extendedGears { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem>();
		
		private int _id;
		/// <summary>
		/// Optional int: an id of 0 is not written, and a part read without field 5 also gets 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		
		private bool _isClaimed;
		/// <summary>
		/// Optional flag: only true is written, and absence reads back as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isClaimed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isClaimed { get { return _isClaimed; } set { _isClaimed = value; } }
		
		/// <summary>
		/// Same amount-plus-id entry shape as buffs, under field number 7.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"lures", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem> lures { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem>();
		
		[global::ProtoBuf.ProtoMember(8, Name=@"premiumExtendedGears", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem> premiumExtendedGears { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem>();
		
		/// <summary>
		/// Resource entries pair an amount with a ResourceType enum rather than a string id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"resources", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardResourceItem> resources { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardResourceItem>();
		
		/// <summary>
		/// Each Rod is encoded as a nested message under field 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"rods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Rod> rods { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Rod>();
		
		/// <summary>
		/// Timed boosters use the same amount-plus-id item shape as buffs and lures.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, Name=@"timedBoosters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem> timedBoosters { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableRewardItem>();
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the store of undeclared fields; protobuf-net creates it only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
