/*
 * Protobuf-net request with no fields of its own; the extension object is its only state and is
 * created lazily through GetExtensionObject.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeStatusRequest")]
	public partial class ChallengeStatusRequest : global::ProtoBuf.IExtensible
	{
		public ChallengeStatusRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
