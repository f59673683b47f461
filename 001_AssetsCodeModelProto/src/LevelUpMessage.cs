/*
 * Protobuf-net notification of a level gain, holding the new level, an optional claimable reward
 * and two required counters of progress toward the next fishery.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LevelUpMessage")]
	public partial class LevelUpMessage : global::ProtoBuf.IExtensible
	{
		public LevelUpMessage() {}
		
		/// <summary>
		/// Required level at tag 1, written as a varint on every serialize.
		/// </summary>
		private int _currentLevel;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"currentLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentLevel { get { return _currentLevel; } set { _currentLevel = value; } }
		
		/// <summary>
		/// Optional nested message: null means nothing is written at tag 2, and a reader then sees
		/// null.
		/// </summary>
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		/// <summary>
		/// Tags 3 and 4 are both required, so both counters are written even when they are 0, and a
		/// reader always receives the pair together.
		/// </summary>
		private int _requiredLevelsToNextFishery;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"requiredLevelsToNextFishery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requiredLevelsToNextFishery { get { return _requiredLevelsToNextFishery; } set { _requiredLevelsToNextFishery = value; } }
		
		private int _gainedLevelsToNextFishery;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gainedLevelsToNextFishery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gainedLevelsToNextFishery { get { return _gainedLevelsToNextFishery; } set { _gainedLevelsToNextFishery = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
