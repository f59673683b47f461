/*
 * A request naming one clan by a 64-bit clanId for protobuf-net.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfoRequest")]
	public partial class DetailedClanInfoRequest : global::ProtoBuf.IExtensible
	{
		public DetailedClanInfoRequest() {}
		
		private long _clanId;
		/// <summary>
		/// Encoded as a plain varint of a long. An omitted clanId reads as 0, so 0 can't be told
		/// from a missing id.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long clanId { get { return _clanId; } set { _clanId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
