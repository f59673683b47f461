/*
 * Protocol-buffer message with optional booster display data: a string id, three AssetBundle
 * references and a translation id. Only boosterId tracks whether it was sent, through a Specified
 * flag; the other members are simply null when absent.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClaimableRewardBoosterInfo")]
	public partial class ClaimableRewardBoosterInfo : global::ProtoBuf.IExtensible
	{
		public ClaimableRewardBoosterInfo() {}
		
		private string _boosterId;
		/// <summary>
		/// Getter returns an empty string when unset, so its value cannot show absence; use
		/// boosterIdSpecified for that.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boosterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string boosterId { get { return _boosterId ?? ""; } set { _boosterId = value; } }
		/// <summary>
		/// Setting true on an unset id stores an empty string (taken through the getter), setting
		/// false on a set id clears it to null, and a call that would not change the state does
		/// nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool boosterIdSpecified { get { return _boosterId != null; } set { if (value == (_boosterId == null)) _boosterId = value ? this.boosterId : null; } }
		/// <summary>
		/// protobuf-net and System.ComponentModel find these methods by name, so boosterId is
		/// written only when specified and a reset unsets it.
		/// </summary>
		private bool ShouldSerializeboosterId() { return boosterIdSpecified; }
		private void ResetboosterId() { boosterIdSpecified = false; }
		
		private global::Assets.Code.Model.Proto.AssetBundle _largeIcon;
		/// <summary>
		/// Optional nested AssetBundle messages; each of the three is left out when null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"largeIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.AssetBundle largeIcon { get { return _largeIcon; } set { _largeIcon = value; } }
		
		private global::Assets.Code.Model.Proto.AssetBundle _model;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.AssetBundle model { get { return _model; } set { _model = value; } }
		
		private global::Assets.Code.Model.Proto.AssetBundle _smallIcon;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"smallIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.AssetBundle smallIcon { get { return _smallIcon; } set { _smallIcon = value; } }
		
		private string _translationId;
		/// <summary>
		/// Plain optional string with no Specified flag: null is not written, and reading a message
		/// without field 5 leaves it null, unlike boosterId which reads back as empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string translationId { get { return _translationId; } set { _translationId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
