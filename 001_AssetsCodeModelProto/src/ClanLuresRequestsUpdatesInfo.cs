/*
 * Sends a batch of lure request updates as a repeated list of ClanDonationsInfo under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanLuresRequestsUpdatesInfo")]
	public partial class ClanLuresRequestsUpdatesInfo : global::ProtoBuf.IExtensible
	{
		public ClanLuresRequestsUpdatesInfo() {}
		
		/// <summary>
		/// The get-only list is created empty; its element type, ClanDonationsInfo, is the same one
		/// ClanWallUpdateMessage uses for luresRequests.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"requests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanDonationsInfo> requests { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanDonationsInfo>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
