/*
 * Defines a protobuf-net request naming a gear, a price, a shuffle and a slot index. All four
 * fields are optional plain values without presence flags.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShuffleExtendedGearPerkRequest")]
	public partial class ShuffleExtendedGearPerkRequest : global::ProtoBuf.IExtensible
	{
		public ShuffleExtendedGearPerkRequest() {}
		
		private string _gearId;
		/// <summary>
		/// The three string fields stay null when absent, unlike the Specified-pattern strings
		/// elsewhere that read as "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gearId { get { return _gearId; } set { _gearId = value; } }
		
		private string _priceId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"priceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string priceId { get { return _priceId; } set { _priceId = value; } }
		
		private string _shuffleId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shuffleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string shuffleId { get { return _shuffleId; } set { _shuffleId = value; } }
		
		/// <summary>
		/// Plain int, so an explicit slot 0 and a missing slot both read as 0. A negative index
		/// would take ten bytes as a TwosComplement varint.
		/// </summary>
		private int _slotIndex;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slotIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slotIndex { get { return _slotIndex; } set { _slotIndex = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
