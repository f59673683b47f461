/*
 * Declares no data members, so an instance encodes as an empty protobuf-net message except for
 * extension fields captured on an earlier read.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnassignForcedLureFromRodReply")]
	public partial class UnassignForcedLureFromRodReply : global::ProtoBuf.IExtensible
	{
		public UnassignForcedLureFromRodReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
