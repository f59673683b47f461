/*
 * Protobuf-net group of Lockit entries for one language, with an optional language id. LockitModel
 * holds a list of these.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockitLanguage")]
	public partial class LockitLanguage : global::ProtoBuf.IExtensible
	{
		public LockitLanguage() {}
		
		/// <summary>
		/// Repeated tag 1 with a getter only: protobuf-net fills the list the initializer creates,
		/// adding each received entry in wire order. An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"sentences", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lockit> sentences { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Lockit>();
		
		private string _languageId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"languageId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string languageId { get { return _languageId ?? ""; } set { _languageId = value; } }
		/// <summary>
		/// This flag is true only once languageId has been set. ShouldSerialize returns it, so tag
		/// 2 is omitted while the field is null, even though the getter reports "".
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool languageIdSpecified { get { return _languageId != null; } set { if (value == (_languageId == null)) _languageId = value ? this.languageId : null; } }
		private bool ShouldSerializelanguageId() { return languageIdSpecified; }
		private void ResetlanguageId() { languageIdSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
