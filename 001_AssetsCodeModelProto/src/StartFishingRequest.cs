/*
 * Defines a protobuf-net request with no fields. Its type alone is the content, and unknown fields
 * go to the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFishingRequest")]
	public partial class StartFishingRequest : global::ProtoBuf.IExtensible
	{
		public StartFishingRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
