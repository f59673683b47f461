/*
 * Carries one interval of a clan event between client and server as a protobuf-net contract: two
 * status flags, an id string, a list of per-goal progress entries and two time counts. Each
 * property maps to a fixed wire tag from 1 to 6, so the tag numbers, not the property names, must
 * stay in step with the other side. Fields absent from a received message keep their defaults
 * (false, 0, null), and tags this class doesn't declare are kept through the IExtensible hook at
 * the end.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventIntervalInfo")]
	public partial class ClanEventIntervalInfo : global::ProtoBuf.IExtensible
	{
		public ClanEventIntervalInfo() {}
		
		private bool _active;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"active", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool active { get { return _active; } set { _active = value; } }
		
		private bool _completed;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"completed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool completed { get { return _completed; } set { _completed = value; } }
		
		/// <summary>
		/// The list is created empty and has no setter, so it is never null; deserializing adds the
		/// incoming entries into it in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"goalsProgresses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventGoalProgressInfo> goalsProgresses { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventGoalProgressInfo>();
		
		private string _id;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string id { get { return _id; } set { _id = value; } }
		
		private int _timeToEnd;
		/// <summary>
		/// TwosComplement writes the int as a plain varint, so a negative time costs ten bytes on
		/// the wire, while small positive values take one or two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timeToEnd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToEnd { get { return _timeToEnd; } set { _timeToEnd = value; } }
		
		private int _timeToStart;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timeToStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToStart { get { return _timeToStart; } set { _timeToStart = value; } }
		
		/// <summary>
		/// Holds fields read from the wire whose tags aren't declared here; GetExtensionObject
		/// creates it on first need when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
