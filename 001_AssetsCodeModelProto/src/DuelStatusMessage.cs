/*
 * Defines a protobuf-net duel status update. It holds a status enum, a nested InDuelInfo, a
 * repeated list of DuelOpponentCaughtFish submessages, a repeated list of chat id strings and an
 * opponentFishing flag. Each list is get-only and is appended to while reading, so a reused
 * instance keeps its earlier entries.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelStatusMessage")]
	public partial class DuelStatusMessage : global::ProtoBuf.IExtensible
	{
		public DuelStatusMessage() {}
		
		private global::Assets.Code.Model.Proto.DuelStatusMessage.Status _status;
		/// <summary>
		/// The enum is written as its integer value. STATUS_PLAYING is 0, which is the default, so
		/// that status may be left out entirely, and a message with no tag 1 reads back as
		/// STATUS_PLAYING.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::Assets.Code.Model.Proto.DuelStatusMessage.Status status { get { return _status; } set { _status = value; } }
		
		private global::Assets.Code.Model.Proto.InDuelInfo _inDuelInfo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inDuelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.InDuelInfo inDuelInfo { get { return _inDuelInfo; } set { _inDuelInfo = value; } }
		
		/// <summary>
		/// Each element is encoded as its own length-delimited DuelOpponentCaughtFish under tag 3,
		/// and the list order is kept.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"opponentCaughtFish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelOpponentCaughtFish> opponentCaughtFish { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelOpponentCaughtFish>();
		
		[global::ProtoBuf.ProtoMember(4, Name=@"opponentChatIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> opponentChatIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private bool _opponentFishing;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opponentFishing", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool opponentFishing { get { return _opponentFishing; } set { _opponentFishing = value; } }
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"STATUS_PLAYING", Value=0)]
			STATUS_PLAYING = 0
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
