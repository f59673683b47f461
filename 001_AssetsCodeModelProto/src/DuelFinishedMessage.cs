/*
 * Defines the protobuf-net message for a finished duel. It holds two ClaimableReward objects, the
 * DuelResult, trophy and anchor counts, two league ids, the opponent's profile and gear, several
 * flags and a list of fish ids. Nested types such as ClaimableReward and InDuelInfo are embedded
 * as length-delimited submessages, so each one stays null when its tag is absent. Tags 1 to 17
 * follow declaration order, and renumbering any of them makes data already encoded under the old
 * tag unreadable into that member.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelFinishedMessage")]
	public partial class DuelFinishedMessage : global::ProtoBuf.IExtensible
	{
		public DuelFinishedMessage() {}
		
		private global::Assets.Code.Model.Proto.ClaimableReward _duelRewardByOrder;
		/// <summary>
		/// duelRewardByOrder (tag 1) and reward (tag 3) share the ClaimableReward type but use
		/// separate tags, so either can be present without the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"duelRewardByOrder", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward duelRewardByOrder { get { return _duelRewardByOrder; } set { _duelRewardByOrder = value; } }
		
		/// <summary>
		/// The list is created with the object and has no setter. The deserializer appends each
		/// repeated tag-2 entry to it, so reading into an instance that was already used adds to
		/// the old ids instead of replacing them. An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"fishIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> fishIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		private global::Assets.Code.Model.Proto.DuelResult _result;
		/// <summary>
		/// The enum is written as the varint of its underlying value. When tag 4 is missing, result
		/// stays at the enum's zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.DuelResult result { get { return _result; } set { _result = value; } }
		
		private int _gainTrophies;
		/// <summary>
		/// gainTrophies is a signed varint, so a negative value round-trips but costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gainTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gainTrophies { get { return _gainTrophies; } set { _gainTrophies = value; } }
		
		private int _earnedAnchors;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"earnedAnchors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int earnedAnchors { get { return _earnedAnchors; } set { _earnedAnchors = value; } }
		
		private int _earnedClanAnchors;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"earnedClanAnchors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int earnedClanAnchors { get { return _earnedClanAnchors; } set { _earnedClanAnchors = value; } }
		
		private bool _canParticipateInChest;
		/// <summary>
		/// A boolean is encoded as a varint 0 or 1. False is the default and may be left out, so a
		/// missing flag reads as false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"canParticipateInChest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool canParticipateInChest { get { return _canParticipateInChest; } set { _canParticipateInChest = value; } }
		
		private int _scReward;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"scReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int scReward { get { return _scReward; } set { _scReward = value; } }
		
		private string _timedBoosterId;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"timedBoosterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string timedBoosterId { get { return _timedBoosterId; } set { _timedBoosterId = value; } }
		
		private string _previousLeagueId;
		/// <summary>
		/// Both league ids are optional strings that stay null when absent. Any code that reads
		/// them has to allow for null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"previousLeagueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string previousLeagueId { get { return _previousLeagueId; } set { _previousLeagueId = value; } }
		
		private string _finishLeagueId;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"finishLeagueId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string finishLeagueId { get { return _finishLeagueId; } set { _finishLeagueId = value; } }
		
		private global::Assets.Code.Model.Proto.InDuelInfo _inDuelInfo;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"inDuelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.InDuelInfo inDuelInfo { get { return _inDuelInfo; } set { _inDuelInfo = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _opponentProfile;
		/// <summary>
		/// opponentProfile and opponentGearInfo come back null, not as empty objects, when the
		/// sender leaves them out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"opponentProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo opponentProfile { get { return _opponentProfile; } set { _opponentProfile = value; } }
		
		private global::Assets.Code.Model.Proto.ExtendedGearSimpleInfo _opponentGearInfo;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"opponentGearInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ExtendedGearSimpleInfo opponentGearInfo { get { return _opponentGearInfo; } set { _opponentGearInfo = value; } }
		
		private bool _againstBot;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"againstBot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool againstBot { get { return _againstBot; } set { _againstBot = value; } }
		
		private bool _shareAvailable;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"shareAvailable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool shareAvailable { get { return _shareAvailable; } set { _shareAvailable = value; } }
		
		/// <summary>
		/// Holds the fields whose tags this contract does not know. GetExtensionObject creates it
		/// only when createIfMissing is true; otherwise it returns whatever is stored, which may be
		/// null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
