/*
 * Defines a protobuf-net message holding one optional int price under tag 1, written as a plain
 * varint.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SinglePrice")]
	public partial class SinglePrice : global::ProtoBuf.IExtensible
	{
		public SinglePrice() {}
		
		private int _price;
		/// <summary>
		/// Absent and 0 both read as 0, and a negative price would take ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price { get { return _price; } set { _price = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
