/*
 * Has no fields; it serializes to an empty protobuf-net body, and only its type carries meaning,
 * together with any unknown fields it retained.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnassignForcedLureFromRod")]
	public partial class UnassignForcedLureFromRod : global::ProtoBuf.IExtensible
	{
		public UnassignForcedLureFromRod() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
