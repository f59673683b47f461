/*
 * Reports that a clan wall entry was liked, giving the entry's long number under tag 1 and the
 * liking player's id under tag 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ClanWallEntryLikedMessage")]
	public partial class ClanWallEntryLikedMessage : global::ProtoBuf.IExtensible
	{
		public ClanWallEntryLikedMessage() {}
		
		private long _entryNumber;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"entryNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long entryNumber { get { return _entryNumber; } set { _entryNumber = value; } }
		
		/// <summary>
		/// Here playerId is a string, while ClanEventPlayerEntryInfo and ClanInvitationInfo use int
		/// player ids, so code matching players across these messages must convert between the two
		/// forms.
		/// </summary>
		private string _playerId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerId { get { return _playerId; } set { _playerId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
