/*
 * Protobuf-net request listing the lure ids to mark as seen.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MarkLureAsSeenRequest")]
	public partial class MarkLureAsSeenRequest : global::ProtoBuf.IExtensible
	{
		public MarkLureAsSeenRequest() {}
		
		/// <summary>
		/// Repeated string at tag 1, with one wire entry per id in list order. An empty list sends
		/// no field, and duplicates are sent as they stand.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"lureIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> lureIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
