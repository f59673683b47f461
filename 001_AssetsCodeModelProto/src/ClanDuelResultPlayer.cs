/*
 * Nests a PlayerGeneralInfo at tag 1 and an int trophies count at tag 2. ClanDuelResult uses this
 * type for its player field.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanDuelResultPlayer")]
	public partial class ClanDuelResultPlayer : global::ProtoBuf.IExtensible
	{
		public ClanDuelResultPlayer() {}
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _playerInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo playerInfo { get { return _playerInfo; } set { _playerInfo = value; } }
		
		/// <summary>
		/// An int varint: 0 is the unset default, 1000 encodes in two bytes, and a negative count
		/// would take ten.
		/// </summary>
		private int _trophies;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int trophies { get { return _trophies; } set { _trophies = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
