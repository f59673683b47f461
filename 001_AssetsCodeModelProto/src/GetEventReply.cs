/*
 * Protobuf-net message with an optional EventsInfo under tag 1 and a required bool under tag 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetEventReply")]
	public partial class GetEventReply : global::ProtoBuf.IExtensible
	{
		public GetEventReply() {}
		
		/// <summary>
		/// Null when tag 1 is absent from the input.
		/// </summary>
		private global::Assets.Code.Model.Proto.EventsInfo _info;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.EventsInfo info { get { return _info; } set { _info = value; } }
		
		private bool _hasRewardToGive;
		/// <summary>
		/// IsRequired = true makes the serializer write this bool even when it is false, so tag 2
		/// is present in every serialized instance.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hasRewardToGive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasRewardToGive { get { return _hasRewardToGive; } set { _hasRewardToGive = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
