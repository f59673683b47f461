/*
 * A protobuf-net contract with no serialized data members; its wire content is limited to unknown
 * fields kept in the extension store.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowResultRequest")]
	public partial class RewardedAdShowResultRequest : global::ProtoBuf.IExtensible
	{
		public RewardedAdShowResultRequest() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"AdShowResult")]
		public enum AdShowResult
		{
		}
		
		/// <summary>
		/// Holds fields that match no member; protobuf-net creates it on demand when
		/// createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
