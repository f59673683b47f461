/*
 * A protobuf-net request carrying one string, message, as field 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendDuelResultToClanWallRequest")]
	public partial class SendDuelResultToClanWallRequest : global::ProtoBuf.IExtensible
	{
		public SendDuelResultToClanWallRequest() {}
		
		private string _message;
		/// <summary>
		/// Length-prefixed UTF-8; a null message is omitted and arrives as null, and no length
		/// limit is applied here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		
		/// <summary>
		/// Holds fields that match no member.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
