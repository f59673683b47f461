/*
 * Describes an opponent by a PlayerGeneralInfo profile plus the bundle and asset names of an
 * avatar, as a protobuf-net message with tags 1 to 3.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelOpponentInfo")]
	public partial class TutorialDuelOpponentInfo : global::ProtoBuf.IExtensible
	{
		public TutorialDuelOpponentInfo() {}
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _opponentProfile;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"opponentProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo opponentProfile { get { return _opponentProfile; } set { _opponentProfile = value; } }
		
		/// <summary>
		/// Bundle name and asset name are separate optional strings. Each one arrives null on its
		/// own when it is not sent, so a reader must not assume that having one means having the
		/// other.
		/// </summary>
		private string _avatarBundleName;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"avatarBundleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string avatarBundleName { get { return _avatarBundleName; } set { _avatarBundleName = value; } }
		
		private string _avatarAssetName;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"avatarAssetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string avatarAssetName { get { return _avatarAssetName; } set { _avatarAssetName = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
