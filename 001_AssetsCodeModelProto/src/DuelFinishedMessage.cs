namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelFinishedMessage")]
	public partial class DuelFinishedMessage : global::ProtoBuf.IExtensible
	{
		public DuelFinishedMessage() {}
		
		private global::Assets.Code.Model.Proto.ClaimableReward _duelRewardByOrder;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"duelRewardByOrder", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward duelRewardByOrder { get { return _duelRewardByOrder; } set { _duelRewardByOrder = value; } }
		
		[global::ProtoBuf.ProtoMember(2, Name=@"fishIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> fishIds { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::Assets.Code.Model.Proto.ClaimableReward _reward;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.ClaimableReward reward { get { return _reward; } set { _reward = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
