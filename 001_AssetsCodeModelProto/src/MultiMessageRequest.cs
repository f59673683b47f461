/*
 * Protobuf-net batch wrapper that carries several SerializedMessage requests in one message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MultiMessageRequest")]
	public partial class MultiMessageRequest : global::ProtoBuf.IExtensible
	{
		public MultiMessageRequest() {}
		
		/// <summary>
		/// Repeated tag 1 backed by a get-only list created empty. Reading a payload adds each
		/// request in wire order, and when there are no entries no field is written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"requests", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SerializedMessage> requests { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.SerializedMessage>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
