/*
 * Describes a clan event on tags 1 to 12: league names, ranking and interval lists, the event id,
 * an active flag, member rankings and player infos, a uint score, a status and two int timers. The
 * five list properties are getter-only and initialized, so none is ever null and each one appends
 * when decoded. Nothing here checks isActive, status and the timers against each other.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventInfo")]
	public partial class ClanEventInfo : global::ProtoBuf.IExtensible
	{
		public ClanEventInfo() {}
		
		private string _assignedLeague;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"assignedLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string assignedLeague { get { return _assignedLeague; } set { _assignedLeague = value; } }
		
		/// <summary>
		/// Each bucketRanking element is a ClanEventRankingEntry, a different type from the
		/// ClanEventPlayerEntryInfo elements of membersRanking at tag 6. Reordering or renumbering
		/// these tags breaks decoding of data already encoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"bucketRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventRankingEntry> bucketRanking { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventRankingEntry>();
		
		private string _eventId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string eventId { get { return _eventId; } set { _eventId = value; } }
		
		[global::ProtoBuf.ProtoMember(4, Name=@"intervalProgresses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventIntervalInfo> intervalProgresses { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventIntervalInfo>();
		
		/// <summary>
		/// A separate bool from status at tag 10. False is both the default and what an absent tag
		/// yields.
		/// </summary>
		private bool _isActive;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isActive { get { return _isActive; } set { _isActive = value; } }
		
		[global::ProtoBuf.ProtoMember(6, Name=@"membersRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventPlayerEntryInfo> membersRanking { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventPlayerEntryInfo>();
		
		[global::ProtoBuf.ProtoMember(7, Name=@"playerInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PlayerGeneralInfo> playerInfos { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PlayerGeneralInfo>();
		
		private string _rewardsLeague;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewardsLeague", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardsLeague { get { return _rewardsLeague; } set { _rewardsLeague = value; } }
		
		/// <summary>
		/// A uint with TwosComplement is a plain varint, so 4294967295 fits in five bytes with no
		/// sign handling. Assigning an int to it needs an explicit cast.
		/// </summary>
		private uint _score;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint score { get { return _score; } set { _score = value; } }
		
		private global::Assets.Code.Model.Proto.ClanEventInfo.Status _status;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ClanEventInfo.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// Both timers are int varints here, while ClanChestInfo uses floats for its timeToEnd, so
		/// any shared timer code must convert. An absent value reads as 0.
		/// </summary>
		private int _timeToEnd;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd { get { return _timeToEnd; } set { _timeToEnd = value; } }
		
		private int _timeToStart;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"timeToStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToStart { get { return _timeToStart; } set { _timeToStart = value; } }
		
		/// <summary>
		/// zACTIVE is the only declared value and equals zero, so a status that was never written
		/// and a status set to zACTIVE decode identically.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"zACTIVE", Value=0)]
			zACTIVE = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
