/*
 * Protobuf-net message declaring no fields; it serializes to zero bytes unless extensionObject
 * holds unknown tags.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanPrestigeRankingRequest")]
	public partial class GetClanPrestigeRankingRequest : global::ProtoBuf.IExtensible
	{
		public GetClanPrestigeRankingRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
