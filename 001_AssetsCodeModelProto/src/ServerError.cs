/*
 * A protobuf-net message with two strings, message and type, numbered 1 and 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerError")]
	public partial class ServerError : global::ProtoBuf.IExtensible
	{
		public ServerError() {}
		
		private string _message;
		/// <summary>
		/// A null string is omitted and comes back null, so readers must allow either field to be
		/// missing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		
		private string _type;
		/// <summary>
		/// type is free text here, not an enum, and nothing in this class checks its value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string type { get { return _type; } set { _type = value; } }
		
		/// <summary>
		/// Stores unrecognised fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
