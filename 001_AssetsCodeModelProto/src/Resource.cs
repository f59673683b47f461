/*
 * A protobuf-net pair of a ResourceType enum (field 1) and a signed 64-bit amount (field 2), with
 * no logic beyond get and set.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Resource")]
	public partial class Resource : global::ProtoBuf.IExtensible
	{
		public Resource() {}
		
		private global::Assets.Code.Model.Proto.ResourceType _type;
		/// <summary>
		/// The enum goes out as its integer value in a varint; a value of 0 is the default and is
		/// not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ResourceType type { get { return _type; } set { _type = value; } }
		
		private long _value;
		/// <summary>
		/// A plain varint, so a negative amount costs ten bytes and an amount of 0 is omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long value { get { return _value; } set { _value = value; } }
		
		/// <summary>
		/// Keeps unrecognised fields for round-tripping.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
