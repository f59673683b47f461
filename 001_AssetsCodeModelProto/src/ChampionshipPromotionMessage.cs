/*
 * Protobuf-net message with a single required integer, currentPlace, as field 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipPromotionMessage")]
	public partial class ChampionshipPromotionMessage : global::ProtoBuf.IExtensible
	{
		public ChampionshipPromotionMessage() {}
		
		private int _currentPlace;
		/// <summary>
		/// Because it is required, it is written even when 0, so a receiver always finds field 1;
		/// TwosComplement makes negative places cost ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentPlace { get { return _currentPlace; } set { _currentPlace = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
