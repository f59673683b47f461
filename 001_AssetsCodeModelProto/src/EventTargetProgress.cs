/*
 * Progress for one target, named by targetId at tag 2 and broken into a list of EventGoalProgress
 * entries at tag 1. EventTargetsGroupProgress in turn holds a list of these.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventTargetProgress")]
	public partial class EventTargetProgress : global::ProtoBuf.IExtensible
	{
		public EventTargetProgress() {}
		
		/// <summary>
		/// Repeated field, get-only and never null; decoded goals are appended in the order they
		/// arrive.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"goalProgress", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventGoalProgress> goalProgress { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventGoalProgress>();
		
		private string _targetId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string targetId { get { return _targetId; } set { _targetId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
