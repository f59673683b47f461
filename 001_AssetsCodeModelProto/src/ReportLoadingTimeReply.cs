/*
 * A protobuf-net contract with no data members; on the wire it carries only fields no member
 * recognises.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReportLoadingTimeReply")]
	public partial class ReportLoadingTimeReply : global::ProtoBuf.IExtensible
	{
		public ReportLoadingTimeReply() {}
		
		/// <summary>
		/// Unknown fields land here while reading and are written back on the next serialize.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
