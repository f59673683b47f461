/*
 * Protobuf-net contract for the reply to kicking a clan member: a required status, an optional
 * updated clan record and an optional integer time. The time is stored as a nullable so that an
 * explicit 0 can be told apart from an absent value.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"KickClanMemberReply")]
	public partial class KickClanMemberReply : global::ProtoBuf.IExtensible
	{
		public KickClanMemberReply() {}
		
		private global::Assets.Code.Model.Proto.KickClanMemberReply.Status _status;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.KickClanMemberReply.Status status { get { return _status; } set { _status = value; } }
		
		private global::Assets.Code.Model.Proto.DetailedClanInfo _info;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DetailedClanInfo info { get { return _info; } set { _info = value; } }
		
		/// <summary>
		/// Null means tag 3 is absent, and the public getter turns that null into 0.
		/// </summary>
		private int? _kickRefreshTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"kickRefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int kickRefreshTime { get { return _kickRefreshTime ?? default(int); } set { _kickRefreshTime = value; } }
		/// <summary>
		/// The setter acts only on a change of state: setting true while the field is null stores 0
		/// through the getter, and setting false clears it to null. For example, assigning
		/// kickRefreshTime = 0 also makes this flag true, so 0 is written.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
		public bool kickRefreshTimeSpecified { get { return _kickRefreshTime != null; } set { if (value == (_kickRefreshTime == null)) _kickRefreshTime = value ? this.kickRefreshTime : (int?)null; } }
		/// <summary>
		/// Protobuf-net finds ShouldSerialize and Reset methods by name, so renaming these loses
		/// the omit-when-unset behaviour.
		/// </summary>
		private bool ShouldSerializekickRefreshTime() { return kickRefreshTimeSpecified; }
		private void ResetkickRefreshTime() { kickRefreshTimeSpecified = false; }
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
