/*
 * A protobuf-net contract with no serialized data members; only the extension store gives it
 * content on the wire.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdPlacementCheckRequest")]
	public partial class RewardedAdPlacementCheckRequest : global::ProtoBuf.IExtensible
	{
		public RewardedAdPlacementCheckRequest() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"PlacementStatus")]
		public enum PlacementStatus
		{
		}
		
		/// <summary>
		/// Keeps fields that match no member, so a decode and re-encode preserves them;
		/// protobuf-net creates it when asked with createIfMissing.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
