/*
 * Declares no fields of its own, so a new instance encodes to zero bytes. Any tags found on read
 * are kept only in the extension object and written again on the next serialization.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanBoardRequest")]
	public partial class ClanBoardRequest : global::ProtoBuf.IExtensible
	{
		public ClanBoardRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
