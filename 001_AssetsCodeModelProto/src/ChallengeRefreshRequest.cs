/*
 * Declares no fields, so this protobuf-net contract encodes to zero bytes unless its extension
 * object carries fields kept from an earlier read.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeRefreshRequest")]
	public partial class ChallengeRefreshRequest : global::ProtoBuf.IExtensible
	{
		public ChallengeRefreshRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
