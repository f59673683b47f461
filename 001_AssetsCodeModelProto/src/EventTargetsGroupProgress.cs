/*
 * State of one group of event targets: two flags, active and completed, a groupId string, a list
 * of EventTargetProgress and two int timers. It sits at the top of a chain that runs from group to
 * targets (EventTargetProgress) to goals (EventGoalProgress). Nothing here ties the two flags
 * together, so both can be true, or both false, at once.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetsGroupProgress")]
	public partial class EventTargetsGroupProgress : global::ProtoBuf.IExtensible
	{
		public EventTargetsGroupProgress() {}
		
		/// <summary>
		/// False when tag 1 is absent, so an omitted flag reads the same as an explicit false.
		/// </summary>
		private bool _active;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool active { get { return _active; } set { _active = value; } }
		
		private bool _completed;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"completed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool completed { get { return _completed; } set { _completed = value; } }
		
		private string _groupId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string groupId { get { return _groupId; } set { _groupId = value; } }
		
		[global::ProtoBuf.ProtoMember(4, Name=@"targetProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventTargetProgress> targetProgress { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventTargetProgress>();
		
		/// <summary>
		/// The timers are plain ints, and no unit is fixed here. 0 is both the default for a
		/// missing tag and a possible real value.
		/// </summary>
		private int _timeToEnd;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd { get { return _timeToEnd; } set { _timeToEnd = value; } }
		
		private int _timeToStart;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timeToStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToStart { get { return _timeToStart; } set { _timeToStart = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
