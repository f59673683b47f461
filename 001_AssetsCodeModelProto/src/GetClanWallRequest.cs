/*
 * Protobuf-net message carrying no fields of its own; only captured unknown tags in
 * extensionObject are written.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanWallRequest")]
	public partial class GetClanWallRequest : global::ProtoBuf.IExtensible
	{
		public GetClanWallRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
