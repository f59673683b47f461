/*
 * Protobuf-net request carrying a 64-bit clan id and a free-text string.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyToClanRequest")]
	public partial class ApplyToClanRequest : global::ProtoBuf.IExtensible
	{
		public ApplyToClanRequest() {}
		
		private long _clanId;
		/// <summary>
		/// A long encoded as a varint: id 1 encodes as 08 01, a negative id costs ten bytes, and 0
		/// is not sent at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long clanId { get { return _clanId; } set { _clanId = value; } }
		
		private string _message;
		/// <summary>
		/// Field 2, UTF-8 and length-prefixed; a null message is not written and stays null after
		/// reading.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
