/*
 * Describes one awarded clan-event reward as a protobuf-net message. It has three required
 * scalars, translationId, levelDifficulty and place, and two optional nested messages, icon and
 * reward. The required int members are written even when zero, and the optional ones are skipped
 * when null.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GivenClanEventReward")]
	public partial class GivenClanEventReward : global::ProtoBuf.IExtensible
	{
		public GivenClanEventReward() {}
		
		private string _translationId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string translationId { get { return _translationId; } set { _translationId = value; } }
		
		/// <summary>
		/// Encoded as a varint without zigzag, so a negative value takes ten bytes on the wire;
		/// IsRequired makes it written even when 0.
		/// </summary>
		private int _levelDifficulty;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"levelDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelDifficulty { get { return _levelDifficulty; } set { _levelDifficulty = value; } }
		
		/// <summary>
		/// Optional, so it stays null when the input lacks field 3; readers check for null before
		/// using it.
		/// </summary>
		private global::Assets.Code.Model.Proto.AssetBundle _icon;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.AssetBundle icon { get { return _icon; } set { _icon = value; } }
		
		/// <summary>
		/// Same encoding as levelDifficulty; a fresh instance reports 0 until it is set or read.
		/// </summary>
		private int _place;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place; } set { _place = value; } }
		
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
