/*
 * Batch notice of event changes: a list of event id strings at tag 1 and a list of
 * EventThresholdAchieved messages at tag 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventProgressMessage")]
	public partial class EventProgressMessage : global::ProtoBuf.IExtensible
	{
		public EventProgressMessage() {}
		
		/// <summary>
		/// Both lists are get-only and start empty. Decoding appends to them, so merging a second
		/// payload into the same object grows the lists rather than replacing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"progressEventIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> progressEventIds { get; } = new global::System.Collections.Generic.List<string>();
		
		[global::ProtoBuf.ProtoMember(2, Name=@"thresholdAchievedEventIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventThresholdAchieved> thresholdAchievedEventIds { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.EventThresholdAchieved>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
