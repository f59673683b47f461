/*
 * A protobuf-net contract with no data members; its only state is the extension store below, which
 * protobuf-net fills during deserialization.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemovedFromQueueMessage")]
	public partial class RemovedFromQueueMessage : global::ProtoBuf.IExtensible
	{
		public RemovedFromQueueMessage() {}
		
		/// <summary>
		/// Keeps unrecognised wire fields so a decode followed by an encode does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
