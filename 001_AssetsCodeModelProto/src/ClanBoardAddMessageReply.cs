/*
 * Carries the outcome of adding a board message: an int id at tag 1, a result code at tag 2 and a
 * success flag at tag 3. An absent field decodes to 0, MSG_OK or false, so an empty payload reads
 * as id 0 with success false.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardAddMessageReply")]
	public partial class ClanBoardAddMessageReply : global::ProtoBuf.IExtensible
	{
		public ClanBoardAddMessageReply() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		
		private global::Assets.Code.Model.Proto.ClanBoardAddMessageReply.AddMessageResult _result;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanBoardAddMessageReply.AddMessageResult result { get { return _result; } set { _result = value; } }
		
		/// <summary>
		/// An explicit false and an omitted flag decode the same way.
		/// </summary>
		private bool _success;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success { get { return _success; } set { _success = value; } }
		
		/// <summary>
		/// The result is written as a varint of the enum's Value. MSG_OK is the only declared
		/// member and equals zero, the same as the unset default.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"AddMessageResult")]
		public enum AddMessageResult
		{
			[global::ProtoBuf.ProtoEnum(Name=@"MSG_OK", Value=0)]
			MSG_OK = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
