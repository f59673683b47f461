/*
 * A protobuf-net contract with no data members; on the wire it holds only fields kept in the
 * extension store below.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdPlacementCheckReply")]
	public partial class RewardedAdPlacementCheckReply : global::ProtoBuf.IExtensible
	{
		public RewardedAdPlacementCheckReply() {}
		
		/// <summary>
		/// Unknown fields met while reading are stored here and re-emitted on the next write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
