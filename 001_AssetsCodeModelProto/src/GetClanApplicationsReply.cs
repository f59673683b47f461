/*
 * Protobuf-net message combining a repeated list of ClanApplicationInfo (tag 1), one optional
 * DetailedClanInfo (tag 2) and a value of its nested Status enum (tag 3).
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetClanApplicationsReply")]
	public partial class GetClanApplicationsReply : global::ProtoBuf.IExtensible
	{
		public GetClanApplicationsReply() {}
		
		/// <summary>
		/// Never null; each tag-1 entry read is appended, so deserializing into an object that
		/// already holds entries merges rather than replaces them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"applications", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanApplicationInfo> applications { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanApplicationInfo>();
		
		/// <summary>
		/// Stays null when the input has no tag 2, so callers must check before dereferencing.
		/// </summary>
		private global::Assets.Code.Model.Proto.DetailedClanInfo _info;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo info { get { return _info; } set { _info = value; } }
		
		private global::Assets.Code.Model.Proto.GetClanApplicationsReply.Status _status;
		/// <summary>
		/// An absent status reads as 0, which is OK, the only value Status defines.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.GetClanApplicationsReply.Status status { get { return _status; } set { _status = value; } }
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"OK", Value=0)]
			OK = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
