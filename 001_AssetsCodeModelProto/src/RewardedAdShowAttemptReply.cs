/*
 * A protobuf-net contract with no data members; its only wire content is unknown fields kept in
 * the extension store.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowAttemptReply")]
	public partial class RewardedAdShowAttemptReply : global::ProtoBuf.IExtensible
	{
		public RewardedAdShowAttemptReply() {}
		
		/// <summary>
		/// Lazily created store for unrecognised fields, kept for round-tripping.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
