/*
 * Protobuf-net message declaring no fields; its output is empty unless extensionObject holds
 * unknown tags from an earlier read.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetInitClanListForPlayerRequest")]
	public partial class GetInitClanListForPlayerRequest : global::ProtoBuf.IExtensible
	{
		public GetInitClanListForPlayerRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
