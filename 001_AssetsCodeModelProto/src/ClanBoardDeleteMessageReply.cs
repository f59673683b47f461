/*
 * Reply to a delete, with a result code at tag 1 and a success flag at tag 2. Unlike
 * ClanBoardAddMessageReply it has no id field, so its tag numbers sit one lower.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardDeleteMessageReply")]
	public partial class ClanBoardDeleteMessageReply : global::ProtoBuf.IExtensible
	{
		public ClanBoardDeleteMessageReply() {}
		
		/// <summary>
		/// Written as a varint of the enum's declared Value.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanBoardDeleteMessageReply.DeleteMessageResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanBoardDeleteMessageReply.DeleteMessageResult result { get { return _result; } set { _result = value; } }
		
		private bool _success;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success { get { return _success; } set { _success = value; } }
		
		/// <summary>
		/// DL_OK is the only declared value and equals zero, so an unset result and DL_OK decode
		/// identically.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"DeleteMessageResult")]
		public enum DeleteMessageResult
		{
			[global::ProtoBuf.ProtoEnum(Name=@"DL_OK", Value=0)]
			DL_OK = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
