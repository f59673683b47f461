/*
 * Protobuf-net message carrying one optional int under tag 1, varint-encoded.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ForceHproxyToken")]
	public partial class ForceHproxyToken : global::ProtoBuf.IExtensible
	{
		public ForceHproxyToken() {}
		
		/// <summary>
		/// An unset token and a token of 0 decode identically, and a negative token takes ten bytes
		/// on the wire.
		/// </summary>
		private int _token;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int token { get { return _token; } set { _token = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
