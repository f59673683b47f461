/*
 * Describes the current story quest: a lock flag, a quest id, and an optional required lure id and
 * level. The lure id and level are tracked for presence with Specified properties and
 * ShouldSerialize/Reset methods.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CurrentStoryQuestInfo")]
	public partial class CurrentStoryQuestInfo : global::ProtoBuf.IExtensible
	{
		public CurrentStoryQuestInfo() {}
		
		private bool _locked;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool locked { get { return _locked; } set { _locked = value; } }
		
		private string _questId;
		/// <summary>
		/// Unlike requiredLureId, this getter has no "" fallback, so an absent questId reads as
		/// null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"questId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string questId { get { return _questId; } set { _questId = value; } }
		
		private string _requiredLureId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"requiredLureId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string requiredLureId { get { return _requiredLureId ?? ""; } set { _requiredLureId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool requiredLureIdSpecified { get { return _requiredLureId != null; } set { if (value == (_requiredLureId == null)) _requiredLureId = value ? this.requiredLureId : null; } }
		/// <summary>
		/// Matched by name through reflection, so these private members are used without any call
		/// site here. ShouldSerialize keeps an unset field out of the output.
		/// </summary>
		private bool ShouldSerializerequiredLureId() { return requiredLureIdSpecified; }
		private void ResetrequiredLureId() { requiredLureIdSpecified = false; }
		
		private int? _requiredLureLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"requiredLureLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requiredLureLevel { get { return _requiredLureLevel ?? default(int); } set { _requiredLureLevel = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool requiredLureLevelSpecified { get { return _requiredLureLevel != null; } set { if (value == (_requiredLureLevel == null)) _requiredLureLevel = value ? this.requiredLureLevel : (int?)null; } }
		private bool ShouldSerializerequiredLureLevel() { return requiredLureLevelSpecified; }
		private void ResetrequiredLureLevel() { requiredLureLevelSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
