/*
 * Protobuf-net message naming a resource kind and an unsigned quantity, both optional and omitted
 * when they hold their default.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddResourceRequest")]
	public partial class AddResourceRequest : global::ProtoBuf.IExtensible
	{
		public AddResourceRequest() {}
		
		private global::Assets.Code.Model.Proto.ResourceType _resourceType;
		/// <summary>
		/// The enum is written as its underlying integer varint on field 1; the value 0, which is
		/// default(ResourceType), is omitted, and an absent field reads back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"resourceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ResourceType resourceType { get { return _resourceType; } set { _resourceType = value; } }
		
		private uint _amount;
		/// <summary>
		/// Field 2, unsigned varint: amount 5 encodes as 10 05, and an amount of 0 writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint amount { get { return _amount; } set { _amount = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
