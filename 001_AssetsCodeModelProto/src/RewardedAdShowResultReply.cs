/*
 * A protobuf-net contract with no data members; only the extension store below can give it wire
 * content.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowResultReply")]
	public partial class RewardedAdShowResultReply : global::ProtoBuf.IExtensible
	{
		public RewardedAdShowResultReply() {}
		
		/// <summary>
		/// Unrecognised fields read from the wire are kept here and written back unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
