/*
 * Defines a protobuf-net message pairing a count of completed quests with an optional nested
 * CurrentStoryQuestInfo for the quest in progress.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryQuestInfo")]
	public partial class StoryQuestInfo : global::ProtoBuf.IExtensible
	{
		public StoryQuestInfo() {}
		
		private int _completedQuestsAmount;
		/// <summary>
		/// Absent and 0 read the same, since the field has no presence flag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"completedQuestsAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int completedQuestsAmount { get { return _completedQuestsAmount; } set { _completedQuestsAmount = value; } }
		
		private global::Assets.Code.Model.Proto.CurrentStoryQuestInfo _currentQuest;
		/// <summary>
		/// Nested message that stays null when tag 2 is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.CurrentStoryQuestInfo currentQuest { get { return _currentQuest; } set { _currentQuest = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
