/*
 * Protobuf-net reply pairing detailed clan info with a status code, both optional.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ApplyToClanReply")]
	public partial class ApplyToClanReply : global::ProtoBuf.IExtensible
	{
		public ApplyToClanReply() {}
		
		private global::Assets.Code.Model.Proto.DetailedClanInfo _info;
		/// <summary>
		/// Nested message on field 1, length-delimited; stays null when the reply omits it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo info { get { return _info; } set { _info = value; } }
		
		private global::Assets.Code.Model.Proto.ApplyToClanReply.Status _status;
		/// <summary>
		/// ACCEPTED is the only member and equals 0, so it is both the default and the omitted
		/// value: a payload without field 2 and one that sends 0 both read as ACCEPTED.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.ApplyToClanReply.Status status { get { return _status; } set { _status = value; } }
		
		/// <summary>
		/// Its single named value is 0, so every status that is unset, skipped or zero reads as
		/// ACCEPTED.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"ACCEPTED", Value=0)]
			ACCEPTED = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
