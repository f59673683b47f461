/*
 * Describes one board post: author info at tag 1, the author's ClanRole at tag 2, an int id at tag
 * 3, the text at tag 4 and an int secondsSinceCreation at tag 5. ClanBoardReply carries a list of
 * these. Its tags differ from ClanChatInfo, where author is tag 3 and the text is tag 5, so
 * neither type can decode the other's bytes.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardMsg")]
	public partial class ClanBoardMsg : global::ProtoBuf.IExtensible
	{
		public ClanBoardMsg() {}
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _author;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"author", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo author { get { return _author; } set { _author = value; } }
		
		/// <summary>
		/// The role enum is written as a varint of its declared Value.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanRole _authorRole;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"authorRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanRole authorRole { get { return _authorRole; } set { _authorRole = value; } }
		
		private int _id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		
		private string _message;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message { get { return _message; } set { _message = value; } }
		
		/// <summary>
		/// A plain int varint: an absent field reads as 0, and a negative value would take ten
		/// bytes.
		/// </summary>
		private int _secondsSinceCreation;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"secondsSinceCreation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int secondsSinceCreation { get { return _secondsSinceCreation; } set { _secondsSinceCreation = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
