/*
 * Protocol-buffer message holding a single boolean under field number 1, read and written by
 * protobuf-net, with an extension store that keeps any fields this class does not declare.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CheckProfanityWordsReply")]
	public partial class CheckProfanityWordsReply : global::ProtoBuf.IExtensible
	{
		public CheckProfanityWordsReply() {}
		
		private bool _isAcceptable;
		/// <summary>
		/// IsRequired makes protobuf-net write the flag even when it is false, where an optional
		/// bool at its default would be left off the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isAcceptable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAcceptable { get { return _isAcceptable; } set { _isAcceptable = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
