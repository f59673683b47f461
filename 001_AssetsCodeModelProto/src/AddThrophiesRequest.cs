/*
 * Contains no data members, so it encodes as an empty protobuf message; fields it does not know
 * are retained through the extension object and re-emitted.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddThrophiesRequest")]
	public partial class AddThrophiesRequest : global::ProtoBuf.IExtensible
	{
		public AddThrophiesRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
