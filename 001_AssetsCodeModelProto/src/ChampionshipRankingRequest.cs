/*
 * Protobuf-net request that declares no members, so it encodes to an empty message unless unknown
 * fields were kept in its extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipRankingRequest")]
	public partial class ChampionshipRankingRequest : global::ProtoBuf.IExtensible
	{
		public ChampionshipRankingRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
