/*
 * Request with a single string msg under tag 1, written as length-delimited UTF-8 bytes.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardAddMessageRequest")]
	public partial class ClanBoardAddMessageRequest : global::ProtoBuf.IExtensible
	{
		public ClanBoardAddMessageRequest() {}
		
		/// <summary>
		/// A null msg is not written, and an absent tag leaves it null rather than empty.
		/// </summary>
		private string _msg;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string msg { get { return _msg; } set { _msg = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
