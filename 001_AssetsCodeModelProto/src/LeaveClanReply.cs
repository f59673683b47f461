/*
 * Protobuf-net contract for the reply to leaving a clan, holding only a required status.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveClanReply")]
	public partial class LeaveClanReply : global::ProtoBuf.IExtensible
	{
		public LeaveClanReply() {}
		
		private global::Assets.Code.Model.Proto.LeaveClanReply.Status _status;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.LeaveClanReply.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// OK at 1 is the only declared value, while a new instance holds 0, which is not a
		/// declared member, until status is assigned.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=1)]
			OK = 1
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
