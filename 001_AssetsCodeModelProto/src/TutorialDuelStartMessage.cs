/*
 * Carries an InDuelInfo together with the same fishery id, opponent and fish-selection fields that
 * TutorialDuelChooseFishMessage has, as a four-field protobuf-net message.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelStartMessage")]
	public partial class TutorialDuelStartMessage : global::ProtoBuf.IExtensible
	{
		public TutorialDuelStartMessage() {}
		
		/// <summary>
		/// Tag 1 pushes fisheryId, opponent and selectFishInfo to tags 2 to 4, one higher than in
		/// TutorialDuelChooseFishMessage. The two types are therefore not wire-compatible, and
		/// bytes of one must not be read as the other.
		/// </summary>
		private global::Assets.Code.Model.Proto.InDuelInfo _inDuelInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inDuelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.InDuelInfo inDuelInfo { get { return _inDuelInfo; } set { _inDuelInfo = value; } }
		
		private string _fisheryId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fisheryId { get { return _fisheryId; } set { _fisheryId = value; } }
		
		private global::Assets.Code.Model.Proto.TutorialDuelOpponentInfo _opponent;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.TutorialDuelOpponentInfo opponent { get { return _opponent; } set { _opponent = value; } }
		
		private global::Assets.Code.Model.Proto.DuelSelectFishInfo _selectFishInfo;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"selectFishInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DuelSelectFishInfo selectFishInfo { get { return _selectFishInfo; } set { _selectFishInfo = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
