/*
 * Declares no fields, so it serializes as an empty protobuf-net message; only unknown fields
 * captured in its extension store, if any, are written back.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TimedBoosterReward")]
	public partial class TimedBoosterReward : global::ProtoBuf.IExtensible
	{
		public TimedBoosterReward() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
