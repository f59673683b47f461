/*
 * Declares no fields, so an instance encodes as an empty protobuf message; any fields it does not
 * recognise are stored in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddBuffRequest")]
	public partial class AddBuffRequest : global::ProtoBuf.IExtensible
	{
		public AddBuffRequest() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
