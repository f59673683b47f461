/*
 * Protobuf-net message of six optional int fields under tags 1 to 6, all varint-encoded. A reader
 * that gets no value for a tag sees 0, so a zero point count and a missing one look the same.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishingDetails")]
	public partial class FishingDetails : global::ProtoBuf.IExtensible
	{
		public FishingDetails() {}
		
		/// <summary>
		/// Tag numbers, not property names, identify fields on the wire, so renumbering any
		/// ProtoMember here breaks decoding of data written with the old numbers.
		/// </summary>
		private int _pointsForBuffs;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pointsForBuffs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pointsForBuffs { get { return _pointsForBuffs; } set { _pointsForBuffs = value; } }
		
		private int _pointsForCombo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pointsForCombo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pointsForCombo { get { return _pointsForCombo; } set { _pointsForCombo = value; } }
		
		private int _pointsForGear;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pointsForGear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pointsForGear { get { return _pointsForGear; } set { _pointsForGear = value; } }
		
		private int _pointsForLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pointsForLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pointsForLevel { get { return _pointsForLevel; } set { _pointsForLevel = value; } }
		
		private int _pointsForLuck;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pointsForLuck", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pointsForLuck { get { return _pointsForLuck; } set { _pointsForLuck = value; } }
		
		/// <summary>
		/// A new field needs an unused tag; reusing any of 1 to 6 would make old data decode into
		/// the wrong property.
		/// </summary>
		private int _pointsForPerks;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pointsForPerks", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pointsForPerks { get { return _pointsForPerks; } set { _pointsForPerks = value; } }
		
		/// <summary>
		/// Holds fields this contract does not declare so they are written back out on
		/// re-serialization; it stays null until requested with createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
