/*
 * Protobuf-net message with no declared fields; its output is empty apart from extension data in
 * extensionObject.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanRankingRequest")]
	public partial class GetClanRankingRequest : global::ProtoBuf.IExtensible
	{
		public GetClanRankingRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
