/*
 * Protobuf-net contract for one fish entry of a championship, with optional id, score and
 * fishSizeId as fields 1 to 3. Each field is a nullable backing value behind a getter that falls
 * back to "" or 0. Each also has a Specified flag and ShouldSerialize and Reset hooks, so only
 * fields that were set or decoded get written.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipFish")]
	public partial class ChampionshipFish : global::ProtoBuf.IExtensible
	{
		public ChampionshipFish() {}
		
		private string _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id ?? ""; } set { _id = value; } }
		/// <summary>
		/// Toggling idSpecified to true on an unset id stores "", which is then serialized as an
		/// empty string rather than omitted.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool idSpecified { get { return _id != null; } set { if (value == (_id == null)) _id = value ? this.id : null; } }
		private bool ShouldSerializeid() { return idSpecified; }
		private void Resetid() { idSpecified = false; }
		
		private int? _score;
		/// <summary>
		/// score reads 0 when absent; scoreSpecified is the only way to tell that case from a
		/// decoded 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get { return _score ?? default(int); } set { _score = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (int?)null; } }
		private bool ShouldSerializescore() { return scoreSpecified; }
		private void Resetscore() { scoreSpecified = false; }
		
		private string _fishSizeId;
		/// <summary>
		/// Serialized as a length-delimited string like id; an unset value reads as "".
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fishSizeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fishSizeId { get { return _fishSizeId ?? ""; } set { _fishSizeId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool fishSizeIdSpecified { get { return _fishSizeId != null; } set { if (value == (_fishSizeId == null)) _fishSizeId = value ? this.fishSizeId : null; } }
		private bool ShouldSerializefishSizeId() { return fishSizeIdSpecified; }
		private void ResetfishSizeId() { fishSizeIdSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
