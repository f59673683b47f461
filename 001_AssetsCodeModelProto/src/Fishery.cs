/*
 * State of one fishery: a fisheryId, two string lists of caught fish and caught bosses, a list of
 * FishCollection messages, a nested StoryQuestInfo and a nested ExtendedGearSimpleInfo. The three
 * lists are get-only and start empty, the two nested messages start null, and protobuf-net fills
 * each from its tag. From here one chain runs through FishCollection down to FishInCollection, and
 * another through ExtendedGearSimpleInfo down to its perks and rod.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fishery")]
	public partial class Fishery : global::ProtoBuf.IExtensible
	{
		public Fishery() {}
		
		/// <summary>
		/// Strings at tag 1 are kept as sent, duplicates included. The list cannot be replaced,
		/// only cleared or appended to.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"caughtFish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> caughtFish { get; } = new global::System.Collections.Generic.List<string>();
		
		private string _fisheryId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fisheryId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fisheryId { get { return _fisheryId; } set { _fisheryId = value; } }
		
		/// <summary>
		/// Null unless tag 3 was read; callers must check it before use.
		/// </summary>
		private global::Assets.Code.Model.Proto.StoryQuestInfo _storyQuest;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"storyQuest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.StoryQuestInfo storyQuest { get { return _storyQuest; } set { _storyQuest = value; } }
		
		[global::ProtoBuf.ProtoMember(4, Name=@"caughtBosses", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> caughtBosses { get; } = new global::System.Collections.Generic.List<string>();
		
		[global::ProtoBuf.ProtoMember(5, Name=@"collections", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.FishCollection> collections { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.FishCollection>();
		
		/// <summary>
		/// Null unless tag 6 was read, independent of the collections and quest above.
		/// </summary>
		private global::Assets.Code.Model.Proto.ExtendedGearSimpleInfo _extendedGearInfo;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"extendedGearInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ExtendedGearSimpleInfo extendedGearInfo { get { return _extendedGearInfo; } set { _extendedGearInfo = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
