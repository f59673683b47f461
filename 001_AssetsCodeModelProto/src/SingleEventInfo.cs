/*
 * Defines a protobuf-net message describing one event: its ids, the player's place and progress,
 * two ranked reward-range lists, a status, grouped target progress, and two time counters. Every
 * scalar field is optional and plain, so an absent value reads as 0, false or null. The three
 * lists are get-only and never null.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SingleEventInfo")]
	public partial class SingleEventInfo : global::ProtoBuf.IExtensible
	{
		public SingleEventInfo() {}
		
		private string _achievedThreshold;
		/// <summary>
		/// Carried as text, while progress beside it is an int.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achievedThreshold", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string achievedThreshold { get { return _achievedThreshold; } set { _achievedThreshold = value; } }
		
		private string _basketId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"basketId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string basketId { get { return _basketId; } set { _basketId = value; } }
		
		private string _id;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private int _myPlace;
		/// <summary>
		/// Absent and 0 read the same, since there is no presence flag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"myPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myPlace { get { return _myPlace; } set { _myPlace = value; } }
		
		private int _progress;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int progress { get { return _progress; } set { _progress = value; } }
		
		/// <summary>
		/// Same element type as rankRewardRanges under tag 7. The two lists are read independently
		/// and may differ in length.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"rankClanRewardRanges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventRankRewardRange> rankClanRewardRanges { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventRankRewardRange>();
		
		[global::ProtoBuf.ProtoMember(7, Name=@"rankRewardRanges", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventRankRewardRange> rankRewardRanges { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventRankRewardRange>();
		
		private global::Assets.Code.Model.Proto.SingleEventInfo.Status _status;
		/// <summary>
		/// Defaults to Running, the only named Status and the number 0, so a message without tag 8
		/// reads as Running.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.SingleEventInfo.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// Get-only and never null; entries keep their wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, Name=@"targetsGroupProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventTargetsGroupProgress> targetsGroupProgress { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventTargetsGroupProgress>();
		
		private int _timeToEnd;
		/// <summary>
		/// An absent value reads as 0, which cannot be told apart from an explicit 0; the same
		/// holds for timeToStart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd { get { return _timeToEnd; } set { _timeToEnd = value; } }
		
		private int _timeToStart;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"timeToStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToStart { get { return _timeToStart; } set { _timeToStart = value; } }
		
		/// <summary>
		/// Its only member is Running = 0; any other number read into status has no name here.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"Running", Value=0)]
			Running = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
