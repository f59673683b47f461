/*
 * A protobuf-net contract with no data members; it serializes to nothing except retained unknown
 * fields.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RestartFishingRequest")]
	public partial class RestartFishingRequest : global::ProtoBuf.IExtensible
	{
		public RestartFishingRequest() {}
		
		/// <summary>
		/// protobuf-net creates this store lazily and uses it to preserve unrecognised fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
