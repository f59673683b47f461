/*
 * Defines a protobuf-net message with no declared fields. An instance encodes only the unknown
 * fields held in its extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipExtendedGear")]
	public partial class EquipExtendedGear : global::ProtoBuf.IExtensible
	{
		public EquipExtendedGear() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
