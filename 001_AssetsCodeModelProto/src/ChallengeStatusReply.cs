/*
 * Protobuf-net reply describing one challenge through a required state and four optional scalars,
 * plus a repeated list of ChallengeStatusReplyPart entries as field 6. Each optional scalar is
 * backed by a nullable field. Its public getter substitutes a default (empty string or 0), and its
 * Specified flag reports whether the field is set. Its private ShouldSerialize and Reset methods
 * let protobuf-net skip unset fields and clear them. Reading a getter never sets its field, so an
 * untouched optional stays off the wire.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChallengeStatusReply")]
	public partial class ChallengeStatusReply : global::ProtoBuf.IExtensible
	{
		public ChallengeStatusReply() {}
		
		private global::Assets.Code.Model.Proto.ChallengeStatusReply.State _state;
		/// <summary>
		/// Required, so it is written even when 0; a newly built reply holds 0 here, a value the
		/// State enum below gives no name to.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ChallengeStatusReply.State state { get { return _state; } set { _state = value; } }
		
		private string _challengeId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengeId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string challengeId { get { return _challengeId ?? ""; } set { _challengeId = value; } }
		/// <summary>
		/// The setter acts only when asked to change state: true on an unset field stores the
		/// getter's fallback, so challengeIdSpecified = true leaves challengeId as "" and sends an
		/// empty string, while false stores null. Setting the current state again does nothing.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool challengeIdSpecified { get { return _challengeId != null; } set { if (value == (_challengeId == null)) _challengeId = value ? this.challengeId : null; } }
		private bool ShouldSerializechallengeId() { return challengeIdSpecified; }
		private void ResetchallengeId() { challengeIdSpecified = false; }
		
		private int? _timeToEnd;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd { get { return _timeToEnd ?? default(int); } set { _timeToEnd = value; } }
		/// <summary>
		/// Same toggle for timeToEnd: with the field unset, timeToEndSpecified = true stores 0 and
		/// makes 0 go on the wire, while false drops any stored value.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeToEndSpecified { get { return _timeToEnd != null; } set { if (value == (_timeToEnd == null)) _timeToEnd = value ? this.timeToEnd : (int?)null; } }
		private bool ShouldSerializetimeToEnd() { return timeToEndSpecified; }
		private void ResettimeToEnd() { timeToEndSpecified = false; }
		
		private int? _place;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"place", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int place { get { return _place ?? default(int); } set { _place = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool placeSpecified { get { return _place != null; } set { if (value == (_place == null)) _place = value ? this.place : (int?)null; } }
		private bool ShouldSerializeplace() { return placeSpecified; }
		private void Resetplace() { placeSpecified = false; }
		
		private int? _timeToAutoClaim;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeToAutoClaim", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToAutoClaim { get { return _timeToAutoClaim ?? default(int); } set { _timeToAutoClaim = value; } }
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool timeToAutoClaimSpecified { get { return _timeToAutoClaim != null; } set { if (value == (_timeToAutoClaim == null)) _timeToAutoClaim = value ? this.timeToAutoClaim : (int?)null; } }
		private bool ShouldSerializetimeToAutoClaim() { return timeToAutoClaimSpecified; }
		private void ResettimeToAutoClaim() { timeToAutoClaimSpecified = false; }
		
		/// <summary>
		/// The list is readonly and exposed without a setter, so it is never null; protobuf-net
		/// adds decoded entries to it, and callers fill it with Add rather than by assignment.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChallengeStatusReplyPart> _challengeStatuses = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChallengeStatusReplyPart>();
		[global::ProtoBuf.ProtoMember(6, Name=@"challengeStatuses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ChallengeStatusReplyPart> challengeStatuses { get { return _challengeStatuses; } }
		
		/// <summary>
		/// Wire values start at 1; protobuf-net maps each member to the Value given in its
		/// ProtoEnum attribute.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"State")]
		public enum State
		{
			[global::ProtoBuf.ProtoEnum(Name=@"Unavailable", Value=1)]
			Unavailable = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"Open", Value=2)]
			Open = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"Closed", Value=3)]
			Closed = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"Completed", Value=4)]
			Completed = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"Live", Value=5)]
			Live = 5,
			[global::ProtoBuf.ProtoEnum(Name=@"Locked", Value=6)]
			Locked = 6
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
