/*
 * Protobuf-net reply giving a required bool result and an item id.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InAppPurchaseVerifyReceiptReply")]
	public partial class InAppPurchaseVerifyReceiptReply : global::ProtoBuf.IExtensible
	{
		public InAppPurchaseVerifyReceiptReply() {}
		
		/// <summary>
		/// Sent as a varint 0 or 1 even when false, because the member is required.
		/// </summary>
		private bool _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private string _itemId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string itemId { get { return _itemId; } set { _itemId = value; } }
		
		/// <summary>
		/// Lazily created holder for unknown fields, so they survive a read-then-write round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
