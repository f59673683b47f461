/*
 * A protobuf-net contract with no data members; it can carry only unknown fields kept in the
 * extension store below.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RequestAppsflyerEvents")]
	public partial class RequestAppsflyerEvents : global::ProtoBuf.IExtensible
	{
		public RequestAppsflyerEvents() {}
		
		/// <summary>
		/// Created on demand by protobuf-net when it meets a field number this class does not
		/// declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
