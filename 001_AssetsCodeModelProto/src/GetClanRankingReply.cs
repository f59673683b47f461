/*
 * Protobuf-net message whose only declared field is a repeated list of ClanRankingEntry under tag
 * 1.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanRankingReply")]
	public partial class GetClanRankingReply : global::ProtoBuf.IExtensible
	{
		public GetClanRankingReply() {}
		
		/// <summary>
		/// Get-only and initialized inline, so it is never null; deserialization adds each tag-1
		/// entry in wire order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"entries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanRankingEntry> entries { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanRankingEntry>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
