/*
 * A protobuf-net contract with no data members; on the wire it carries only unknown fields kept in
 * its extension store.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshReply")]
	public partial class RefreshReply : global::ProtoBuf.IExtensible
	{
		public RefreshReply() {}
		
		/// <summary>
		/// Holds fields read from the wire that match no member, so they are written back out
		/// unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
