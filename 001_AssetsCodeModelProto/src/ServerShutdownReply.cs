/*
 * A protobuf-net contract with no data members; on the wire it carries only unknown fields
 * retained in its extension store.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerShutdownReply")]
	public partial class ServerShutdownReply : global::ProtoBuf.IExtensible
	{
		public ServerShutdownReply() {}
		
		/// <summary>
		/// Filled during deserialization with any undeclared field numbers, then written back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
