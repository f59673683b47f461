/*
 * Carries the GivenClanEventReward entries handed out for a clan event, repeated under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventRewardsMessage")]
	public partial class ClanEventRewardsMessage : global::ProtoBuf.IExtensible
	{
		public ClanEventRewardsMessage() {}
		
		/// <summary>
		/// The list starts empty and can't be replaced, so a message with no rewards gives an empty
		/// list rather than null; each received entry is appended in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.GivenClanEventReward> rewards { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.GivenClanEventReward>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
