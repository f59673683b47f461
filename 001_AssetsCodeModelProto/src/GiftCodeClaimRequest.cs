/*
 * Protobuf-net request that carries a single string, code, as required field 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GiftCodeClaimRequest")]
	public partial class GiftCodeClaimRequest : global::ProtoBuf.IExtensible
	{
		public GiftCodeClaimRequest() {}
		
		private string _code;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"code", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string code { get { return _code; } set { _code = value; } }
		
		/// <summary>
		/// Lazily created store for unknown fields read from the wire, kept so that re-serializing
		/// does not drop them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
