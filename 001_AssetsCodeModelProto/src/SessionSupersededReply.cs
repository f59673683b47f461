/*
 * A protobuf-net contract with no data members; it serializes to nothing except unknown fields
 * kept below.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SessionSupersededReply")]
	public partial class SessionSupersededReply : global::ProtoBuf.IExtensible
	{
		public SessionSupersededReply() {}
		
		/// <summary>
		/// protobuf-net creates this store lazily and uses it to preserve unrecognised fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
