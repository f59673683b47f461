/*
 * Answers a clan events request with a repeated list of ClanEventInfo under tag 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanEventsReply")]
	public partial class ClanEventsReply : global::ProtoBuf.IExtensible
	{
		public ClanEventsReply() {}
		
		/// <summary>
		/// Never null: the empty list made at construction is filled as entries arrive, and an
		/// answer with no events leaves it empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventInfo> infos { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanEventInfo>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
