/*
 * Protobuf-net request made of two string ids, written as fields 1 and 2 and both marked required
 * in the contract.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetOptimalRodsOrderRequest")]
	public partial class GetOptimalRodsOrderRequest : global::ProtoBuf.IExtensible
	{
		public GetOptimalRodsOrderRequest() {}
		
		/// <summary>
		/// Plain backing field; the property does no checking, so any string, null included, can be
		/// stored.
		/// </summary>
		private string _extendedGearId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"extendedGearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string extendedGearId { get { return _extendedGearId; } set { _extendedGearId = value; } }
		
		private string _lureId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId { get { return _lureId; } set { _lureId = value; } }
		
		/// <summary>
		/// Holds unknown fields met while reading, so a round trip keeps them; GetExtensionObject
		/// creates it lazily when asked to.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
