/*
 * A protobuf-net contract with no data members of its own; an instance serializes to nothing
 * beyond retained unknown fields.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RefreshRequest")]
	public partial class RefreshRequest : global::ProtoBuf.IExtensible
	{
		public RefreshRequest() {}
		
		/// <summary>
		/// protobuf-net reads this store, or creates it lazily when createIfMissing is true,
		/// through the method below.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
