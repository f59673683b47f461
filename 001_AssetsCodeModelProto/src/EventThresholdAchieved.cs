/*
 * Pairs an eventId with an achievedThreshold string. EventProgressMessage carries a list of these
 * in its thresholdAchievedEventIds field.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventThresholdAchieved")]
	public partial class EventThresholdAchieved : global::ProtoBuf.IExtensible
	{
		public EventThresholdAchieved() {}
		
		/// <summary>
		/// The threshold is carried as a string, not a number, so any ordering or comparison is
		/// left to whoever reads it.
		/// </summary>
		private string _achievedThreshold;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"achievedThreshold", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string achievedThreshold { get { return _achievedThreshold; } set { _achievedThreshold = value; } }
		
		private string _eventId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string eventId { get { return _eventId; } set { _eventId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
