/*
 * A protobuf-net reply with an int nextOneAvailableIn (field 1) and a bool result (field 2).
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SendClanChatReply")]
	public partial class SendClanChatReply : global::ProtoBuf.IExtensible
	{
		public SendClanChatReply() {}
		
		private int _nextOneAvailableIn;
		/// <summary>
		/// A signed varint; 0 is omitted and a negative value takes ten bytes. The code fixes no
		/// unit for it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"nextOneAvailableIn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nextOneAvailableIn { get { return _nextOneAvailableIn; } set { _nextOneAvailableIn = value; } }
		
		private bool _result;
		/// <summary>
		/// false is the default, so a message with neither field set decodes as result false and
		/// nextOneAvailableIn 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
