/*
 * Protobuf-net contract for one per-challenge status, the element type that ChallengeStatusReply
 * collects in its challengeStatuses list. It repeats that reply's fields 1 to 5 but has its own
 * State enum, and it adds an optional sourceId string as field 6. Every optional member follows
 * the same scheme. Each has a nullable backing field, a getter that falls back to an empty string
 * or 0, and a Specified flag. Each also has ShouldSerialize and Reset hooks that protobuf-net
 * calls to skip or clear the field.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeStatusReplyPart")]
	public partial class ChallengeStatusReplyPart : global::ProtoBuf.IExtensible
	{
		public ChallengeStatusReplyPart() {}
		
		private global::Assets.Code.Model.Proto.ChallengeStatusReplyPart.State _state;
		/// <summary>
		/// Required, so it is always written; unlike the reply's enum, this State has NONE = 0, so
		/// a fresh instance holds a named value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ChallengeStatusReplyPart.State state { get { return _state; } set { _state = value; } }
		
		private string _challengeId;
		/// <summary>
		/// The getter returns "" for an unset id, so check challengeIdSpecified to tell a missing
		/// id from an empty one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string challengeId { get { return _challengeId ?? ""; } set { _challengeId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool challengeIdSpecified { get { return _challengeId != null; } set { if (value == (_challengeId == null)) _challengeId = value ? this.challengeId : null; } }
		private bool ShouldSerializechallengeId() { return challengeIdSpecified; }
		private void ResetchallengeId() { challengeIdSpecified = false; }
		
		private int? _timeToEnd;
		/// <summary>
		/// Reads 0 both when timeToEnd is unset and when it was sent as 0; timeToEndSpecified
		/// distinguishes the two cases.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd { get { return _timeToEnd ?? default(int); } set { _timeToEnd = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeToEndSpecified { get { return _timeToEnd != null; } set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; } }
		private bool ShouldSerializetimeToEnd() { return timeToEndSpecified; }
		private void ResettimeToEnd() { timeToEndSpecified = false; }
		
		private int? _place;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place ?? default(int); } set { _place = value; } }
		/// <summary>
		/// Assigning true on an unset place copies the getter's 0 into the field, so place then
		/// serializes as 0; assigning false clears it to null, and a repeated assignment is
		/// ignored.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		private bool ShouldSerializeplace() { return placeSpecified; }
		private void Resetplace() { placeSpecified = false; }
		
		private int? _timeToAutoClaim;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeToAutoClaim", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToAutoClaim { get { return _timeToAutoClaim ?? default(int); } set { _timeToAutoClaim = value; } }
		/// <summary>
		/// ResettimeToAutoClaim goes through this setter and leaves the field null, so the next
		/// serialization omits field 5.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeToAutoClaimSpecified { get { return _timeToAutoClaim != null; } set { if (value == (_timeToAutoClaim == null)) _timeToAutoClaim = value ? this.timeToAutoClaim : (int?)null; } }
		private bool ShouldSerializetimeToAutoClaim() { return timeToAutoClaimSpecified; }
		private void ResettimeToAutoClaim() { timeToAutoClaimSpecified = false; }
		
		private string _sourceId;
		/// <summary>
		/// Field 6 exists only on this part type and not on ChallengeStatusReply; a null sourceId
		/// is skipped through ShouldSerializesourceId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sourceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sourceId { get { return _sourceId ?? ""; } set { _sourceId = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool sourceIdSpecified { get { return _sourceId != null; } set { if (value == (_sourceId == null)) _sourceId = value ? this.sourceId : null; } }
		private bool ShouldSerializesourceId() { return sourceIdSpecified; }
		private void ResetsourceId() { sourceIdSpecified = false; }
		
		/// <summary>
		/// Numbered 0 to 10 on the wire; protobuf-net writes each member as the integer in its
		/// ProtoEnum Value.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"State")]
		public enum State
		{
			[global::ProtoBuf.ProtoEnum(Name=@"NONE", Value=0)]
			NONE = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"NOT_ACTIVE", Value=1)]
			NOT_ACTIVE = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"NOT_STARTED", Value=2)]
			NOT_STARTED = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"STARTED", Value=3)]
			STARTED = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"ACTIVE", Value=4)]
			ACTIVE = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"STARTED_AND_ACTIVE", Value=5)]
			STARTED_AND_ACTIVE = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"NOT_PARTICIPATING", Value=6)]
			NOT_PARTICIPATING = 6,
			[global::ProtoBuf.ProtoEnum(Name=@"FINISHED", Value=7)]
			FINISHED = 7,
			[global::ProtoBuf.ProtoEnum(Name=@"REWARDED", Value=8)]
			REWARDED = 8,
			[global::ProtoBuf.ProtoEnum(Name=@"SEASON_ENDED", Value=9)]
			SEASON_ENDED = 9,
			[global::ProtoBuf.ProtoEnum(Name=@"TimeWindowClosed", Value=10)]
			TimeWindowClosed = 10
		}
		
		/// <summary>
		/// Holds fields with tags this contract does not declare, so they survive a decode followed
		/// by an encode.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
