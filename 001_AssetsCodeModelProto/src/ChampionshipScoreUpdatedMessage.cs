/*
 * Protobuf-net message with optional place and score integers, unlike
 * ChallengeScoreUpdatedMessage, where both are required.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChampionshipScoreUpdatedMessage")]
	public partial class ChampionshipScoreUpdatedMessage : global::ProtoBuf.IExtensible
	{
		public ChampionshipScoreUpdatedMessage() {}
		
		private int? _place;
		/// <summary>
		/// Backed by a nullable int: place reads 0 when absent, and placeSpecified tells that apart
		/// from a received 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place ?? default(int); } set { _place = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		/// <summary>
		/// ShouldSerializeplace is the hook protobuf-net checks before writing field 1, so an unset
		/// place is not sent.
		/// </summary>
		private bool ShouldSerializeplace() { return placeSpecified; }
		private void Resetplace() { placeSpecified = false; }
		
		private int? _score;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get { return _score ?? default(int); } set { _score = value; } }
		/// <summary>
		/// Toggle rule: with _score null, scoreSpecified = true stores 0; with a value present,
		/// scoreSpecified = false clears it; other assignments leave _score unchanged.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool scoreSpecified { get { return _score != null; } set { if (value == (_score == null)) _score = value ? this.score : (int?)null; } }
		private bool ShouldSerializescore() { return scoreSpecified; }
		private void Resetscore() { scoreSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
