/*
 * Container for a list of SingleEventInfo messages at tag 1 and an int, nextRefreshTime, at tag 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventsInfo")]
	public partial class EventsInfo : global::ProtoBuf.IExtensible
	{
		public EventsInfo() {}
		
		/// <summary>
		/// Get-only and created empty. An empty list is not written at all, and reading it back
		/// gives an empty list, never null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SingleEventInfo> infos { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SingleEventInfo>();
		
		/// <summary>
		/// Reads 0 when tag 2 is absent.
		/// </summary>
		private int _nextRefreshTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nextRefreshTime { get { return _nextRefreshTime; } set { _nextRefreshTime = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
