/*
 * Protobuf-net batch wrapper holding a list of SerializedMessage replies.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiMessageReply")]
	public partial class MultiMessageReply : global::ProtoBuf.IExtensible
	{
		public MultiMessageReply() {}
		
		/// <summary>
		/// Repeated tag 1: entries are written and read in list order, so each entry keeps its
		/// position on the wire. An empty list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"replies", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SerializedMessage> replies { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SerializedMessage>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
