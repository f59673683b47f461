/*
 * Defines a protobuf-net message that wraps a repeated list of GivenShortEventReward entries under
 * tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShortEventRewardsMessage")]
	public partial class ShortEventRewardsMessage : global::ProtoBuf.IExtensible
	{
		public ShortEventRewardsMessage() {}
		
		/// <summary>
		/// The list is get-only and created with the message, so it is never null. An empty list is
		/// written as nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.GivenShortEventReward> rewards { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.GivenShortEventReward>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
