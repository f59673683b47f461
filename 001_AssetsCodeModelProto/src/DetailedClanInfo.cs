/*
 * The full clan view: weekly donation count, member list, member last-activity list, summary
 * ClanInfo and required trophies. DetailedClanInfoReply and CreateClanReply both carry it.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DetailedClanInfo")]
	public partial class DetailedClanInfo : global::ProtoBuf.IExtensible
	{
		public DetailedClanInfo() {}
		
		private int _donationsByWeek;
		/// <summary>
		/// A plain int with no presence tracking, so an absent value reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"donationsByWeek", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donationsByWeek { get { return _donationsByWeek; } set { _donationsByWeek = value; } }
		
		/// <summary>
		/// A repeated field backed by a getter-only list created with the object. It is never null,
		/// and deserializing adds entries to it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanMemberInfo> members { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ClanMemberInfo>();
		
		/// <summary>
		/// A separate repeated field from members; this class does not tie its entries to those in
		/// members by position or key.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"membersLastActivityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PlayerLastActivityInfo> membersLastActivityInfo { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PlayerLastActivityInfo>();
		
		/// <summary>
		/// Null when the data has no overallInfo, so read its fields only after a null check.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClanInfo _overallInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"overallInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClanInfo overallInfo { get { return _overallInfo; } set { _overallInfo = value; } }
		
		private int _requiredTrophies;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requiredTrophies", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requiredTrophies { get { return _requiredTrophies; } set { _requiredTrophies = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
