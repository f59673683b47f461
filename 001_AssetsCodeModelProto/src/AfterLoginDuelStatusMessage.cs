/*
 * Protobuf-net message bundling a fishery id, duel info, an opponent profile, a status code and
 * fish-selection info. All five members are optional, so each reference may be null after reading
 * and status falls back to IN_DUEL when absent. Nested messages are written length-prefixed under
 * their field numbers, and unknown fields are preserved in the extension object.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AfterLoginDuelStatusMessage")]
	public partial class AfterLoginDuelStatusMessage : global::ProtoBuf.IExtensible
	{
		public AfterLoginDuelStatusMessage() {}
		
		private string _fisheryId;
		/// <summary>
		/// Field 1 string; a null fisheryId is skipped on write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fisheryId { get { return _fisheryId; } set { _fisheryId = value; } }
		
		private global::Assets.Code.Model.Proto.InDuelInfo _inDuelInfo;
		/// <summary>
		/// Nested message on field 2, written length-prefixed; a null value leaves it out entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inDuelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.InDuelInfo inDuelInfo { get { return _inDuelInfo; } set { _inDuelInfo = value; } }
		
		private global::Assets.Code.Model.Proto.PlayerGeneralInfo _opponentProfile;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"opponentProfile", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerGeneralInfo opponentProfile { get { return _opponentProfile; } set { _opponentProfile = value; } }
		
		private global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status _status;
		/// <summary>
		/// Written as a varint of the enum's number. IN_DUEL is 0, so it is both the default
		/// omitted on write and what an absent field decodes to, and the two cases cannot be told
		/// apart.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status status { get { return _status; } set { _status = value; } }
		
		private global::Assets.Code.Model.Proto.DuelSelectFishInfo _selectFishInfo;
		/// <summary>
		/// Field 5; like the other nested messages, it stays null unless present in the input.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"selectFishInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DuelSelectFishInfo selectFishInfo { get { return _selectFishInfo; } set { _selectFishInfo = value; } }
		
		/// <summary>
		/// Wire values come from the ProtoEnum Value settings, so renaming a member keeps
		/// compatibility with already encoded data, while changing a number does not.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"IN_DUEL", Value=0)]
			IN_DUEL = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"SELECT_FISH", Value=1)]
			SELECT_FISH = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"WAITING_FOR_OPPONENT_FISH_SELECT", Value=2)]
			WAITING_FOR_OPPONENT_FISH_SELECT = 2
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
