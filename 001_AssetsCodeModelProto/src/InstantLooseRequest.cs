/*
 * Field-less protobuf-net request identified only by its type; with no stored unknown fields it
 * serializes to an empty byte sequence.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InstantLooseRequest")]
	public partial class InstantLooseRequest : global::ProtoBuf.IExtensible
	{
		public InstantLooseRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
