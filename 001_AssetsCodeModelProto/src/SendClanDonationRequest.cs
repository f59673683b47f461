/*
 * A protobuf-net request with one signed 64-bit requestId.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanDonationRequest")]
	public partial class SendClanDonationRequest : global::ProtoBuf.IExtensible
	{
		public SendClanDonationRequest() {}
		
		private long _requestId;
		/// <summary>
		/// A plain varint: 0 is omitted, so a requestId of 0 and an absent one read the same, and
		/// negatives cost ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"requestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long requestId { get { return _requestId; } set { _requestId = value; } }
		
		/// <summary>
		/// Holds unrecognised fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
