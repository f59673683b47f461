/*
 * A protobuf-net envelope of an unsigned code and a raw byte payload; the bytes are carried as-is,
 * and nothing here reads or decodes them.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SerializedMessage")]
	public partial class SerializedMessage : global::ProtoBuf.IExtensible
	{
		public SerializedMessage() {}
		
		private uint _code;
		/// <summary>
		/// An unsigned varint; a code of 0 is the default and is not written, so a reader sees 0
		/// when the field is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint code { get { return _code; } set { _code = value; } }
		
		private byte[] _data;
		/// <summary>
		/// Written as length-prefixed bytes; a null array is omitted and reads back as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] data { get { return _data; } set { _data = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
