/*
 * Protobuf-net reply holding one repeated string field, messagesToShow.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InboxOpenedReply")]
	public partial class InboxOpenedReply : global::ProtoBuf.IExtensible
	{
		public InboxOpenedReply() {}
		
		/// <summary>
		/// Created with the object and only appended to while reading, so an empty list, not null,
		/// means nothing was sent; element order follows the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"messagesToShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> messagesToShow { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
