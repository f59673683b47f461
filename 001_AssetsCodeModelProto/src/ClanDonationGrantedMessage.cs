/*
 * Lists the givers of a donation as repeated DonationGiverInfo under tag 1, with a string lureId
 * at tag 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDonationGrantedMessage")]
	public partial class ClanDonationGrantedMessage : global::ProtoBuf.IExtensible
	{
		public ClanDonationGrantedMessage() {}
		
		/// <summary>
		/// Never null. With no givers the tag is not written at all and the list reads back empty.
		/// Decoding into an existing instance appends to the givers already there.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"givers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DonationGiverInfo> givers { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DonationGiverInfo>();
		
		private string _lureId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId { get { return _lureId; } set { _lureId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
