/*
 * Protobuf-net reply describing a linked account as five optional fields: four strings and one
 * integer level. Each field keeps a nullable backing value so that unset differs from empty or
 * zero. The getter substitutes "" or 0, the matching Specified flag reports whether a value was
 * set, and the private ShouldSerialize and Reset methods, which protobuf-net finds by name, skip
 * or clear the field. Assigning any value, even "", marks the field as present.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LinkedAccountInfoReply")]
	public partial class LinkedAccountInfoReply : global::ProtoBuf.IExtensible
	{
		public LinkedAccountInfoReply() {}
		
		/// <summary>
		/// Null here means tag 1 was not received or was reset. The public getter hides that by
		/// returning an empty string, so check socialIdSpecified to tell the two cases apart.
		/// </summary>
		private string _socialId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"socialId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string socialId { get { return _socialId ?? ""; } set { _socialId = value; } }
		/// <summary>
		/// The setter changes state only when the new value differs. Setting true on a null field
		/// stores "", which is the getter's value, and setting false on a set field clears it to
		/// null. Any other call does nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool socialIdSpecified { get { return _socialId != null; } set { if (value == (_socialId == null)) _socialId = value ? this.socialId : null; } }
		private bool ShouldSerializesocialId() { return socialIdSpecified; }
		private void ResetsocialId() { socialIdSpecified = false; }
		
		/// <summary>
		/// Same optional pattern as socialId, at tag 2.
		/// </summary>
		private string _signature;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string signature { get { return _signature ?? ""; } set { _signature = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool signatureSpecified { get { return _signature != null; } set { if (value == (_signature == null)) _signature = value ? this.signature : null; } }
		private bool ShouldSerializesignature() { return signatureSpecified; }
		private void Resetsignature() { signatureSpecified = false; }
		
		private string _authId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"authId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string authId { get { return _authId ?? ""; } set { _authId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool authIdSpecified { get { return _authId != null; } set { if (value == (_authId == null)) _authId = value ? this.authId : null; } }
		private bool ShouldSerializeauthId() { return authIdSpecified; }
		private void ResetauthId() { authIdSpecified = false; }
		
		private string _playerName;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerName { get { return _playerName ?? ""; } set { _playerName = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool playerNameSpecified { get { return _playerName != null; } set { if (value == (_playerName == null)) _playerName = value ? this.playerName : null; } }
		private bool ShouldSerializeplayerName() { return playerNameSpecified; }
		private void ResetplayerName() { playerNameSpecified = false; }
		
		/// <summary>
		/// Nullable int at tag 5: assigning 0 still counts as set, so playerLevelSpecified turns
		/// true and 0 is written.
		/// </summary>
		private int? _playerLevel;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerLevel { get { return _playerLevel ?? default(int); } set { _playerLevel = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool playerLevelSpecified { get { return _playerLevel != null; } set { if (value == (_playerLevel == null)) _playerLevel = value ? this.playerLevel : (int?)null; } }
		/// <summary>
		/// Returning playerLevelSpecified makes protobuf-net omit tag 5 while the field is null.
		/// </summary>
		private bool ShouldSerializeplayerLevel() { return playerLevelSpecified; }
		private void ResetplayerLevel() { playerLevelSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
