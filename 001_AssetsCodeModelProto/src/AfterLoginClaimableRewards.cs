/*
 * Protobuf-net message wrapping a repeated list of ClaimableReward entries on field 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AfterLoginClaimableRewards")]
	public partial class AfterLoginClaimableRewards : global::ProtoBuf.IExtensible
	{
		public AfterLoginClaimableRewards() {}
		
		/// <summary>
		/// The list is get-only and created up front, so deserialization appends into it rather
		/// than replacing it, and callers never see null. Each element is written as its own field
		/// 1 record, and an empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableReward> rewards { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClaimableReward>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
