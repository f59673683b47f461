/*
 * A protobuf-net reply holding one repeated field of nested ClanInfo messages.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchForClanReply")]
	public partial class SearchForClanReply : global::ProtoBuf.IExtensible
	{
		public SearchForClanReply() {}
		
		/// <summary>
		/// Each ClanInfo is its own length-prefixed entry. The list is created with the object and
		/// only added to, so an empty result reads back as an empty list, not null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"clans", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanInfo> clans { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanInfo>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
