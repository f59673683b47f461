/*
 * Request holding only an int id at tag 1, written as a varint. An id of 1 takes one byte, 300
 * takes two, and any negative value takes ten bytes.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardDeleteMessageRequest")]
	public partial class ClanBoardDeleteMessageRequest : global::ProtoBuf.IExtensible
	{
		public ClanBoardDeleteMessageRequest() {}
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id { get { return _id; } set { _id = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
