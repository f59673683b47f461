/*
 * A protobuf-net request that pairs a lureId string with a sellAll flag.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SellLureRequest")]
	public partial class SellLureRequest : global::ProtoBuf.IExtensible
	{
		public SellLureRequest() {}
		
		private string _lureId;
		/// <summary>
		/// A null lureId is omitted and read back as null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"lureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lureId { get { return _lureId; } set { _lureId = value; } }
		
		private bool _sellAll;
		/// <summary>
		/// Written as a 0/1 varint only when true; an absent field means false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sellAll", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sellAll { get { return _sellAll; } set { _sellAll = value; } }
		
		/// <summary>
		/// Stores fields that match no member.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
