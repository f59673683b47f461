/*
 * A protobuf-net contract with no data members; it serializes to nothing beyond unknown fields it
 * has retained.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardedAdShowAttemptRequest")]
	public partial class RewardedAdShowAttemptRequest : global::ProtoBuf.IExtensible
	{
		public RewardedAdShowAttemptRequest() {}
		
		/// <summary>
		/// protobuf-net stores here any field number this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
