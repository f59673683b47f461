/*
 * Empty protobuf-net contract: nothing is written for a new instance, while unknown fields read
 * from a stream are retained in the extension object for a round trip.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddHooksRequest")]
	public partial class AddHooksRequest : global::ProtoBuf.IExtensible
	{
		public AddHooksRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
