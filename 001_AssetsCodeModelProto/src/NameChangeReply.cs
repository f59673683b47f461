/*
 * Protobuf-net reply with one optional bool result.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameChangeReply")]
	public partial class NameChangeReply : global::ProtoBuf.IExtensible
	{
		public NameChangeReply() {}
		
		/// <summary>
		/// Optional and non-nullable, so under protobuf-net's default settings a false result is
		/// not written, and a reader cannot tell false from missing.
		/// </summary>
		private bool _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
