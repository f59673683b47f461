/*
 * Asks for a ranking by a single fish id, sent as optional string tag 1 of a protobuf-net message;
 * an unset id is null and is not written.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldFishRankingRequest")]
	public partial class WorldFishRankingRequest : global::ProtoBuf.IExtensible
	{
		public WorldFishRankingRequest() {}
		
		private string _fishId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fishId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishId { get { return _fishId; } set { _fishId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
