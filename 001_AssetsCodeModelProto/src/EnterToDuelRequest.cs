/*
 * Defines a protobuf-net request that carries one optional string, preferredFisheryId, under tag
 * 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EnterToDuelRequest")]
	public partial class EnterToDuelRequest : global::ProtoBuf.IExtensible
	{
		public EnterToDuelRequest() {}
		
		private string _preferredFisheryId;
		/// <summary>
		/// The id is sent as length-prefixed UTF-8. A null id is not written, so the request then
		/// encodes as empty apart from any unknown fields.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"preferredFisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string preferredFisheryId { get { return _preferredFisheryId; } set { _preferredFisheryId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
