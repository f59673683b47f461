/*
 * Protobuf-net request identifying a pack and a price by string id.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyRequest")]
	public partial class BuyRequest : global::ProtoBuf.IExtensible
	{
		public BuyRequest() {}
		
		private string _packId;
		/// <summary>
		/// Field 1, length-delimited; a null packId is simply absent from the encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string packId { get { return _packId; } set { _packId = value; } }
		
		private string _priceId;
		/// <summary>
		/// Field 2. Both ids are independent optional strings, and nothing in this class checks
		/// that either is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"priceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string priceId { get { return _priceId; } set { _priceId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
