/*
 * Asks to confirm a shuffled extended gear perk: a gear id string, a shuffled id string and a slot
 * number, under tags 1 to 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConfirmShuffledExtendedGearPerkRequest")]
	public partial class ConfirmShuffledExtendedGearPerkRequest : global::ProtoBuf.IExtensible
	{
		public ConfirmShuffledExtendedGearPerkRequest() {}
		
		/// <summary>
		/// Both ids are strings that stay null when their tags are missing.
		/// </summary>
		private string _gearId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gearId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string gearId { get { return _gearId; } set { _gearId = value; } }
		
		private string _shuffledId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shuffledId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string shuffledId { get { return _shuffledId; } set { _shuffledId = value; } }
		
		/// <summary>
		/// An absent slotnumber reads as 0, the same as slot 0, so a receiver can't tell the two
		/// apart; negative numbers take ten bytes as varints.
		/// </summary>
		private int _slotnumber;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"slotnumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int slotnumber { get { return _slotnumber; } set { _slotnumber = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
