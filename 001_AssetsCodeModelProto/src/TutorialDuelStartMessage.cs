namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TutorialDuelStartMessage")]
	public partial class TutorialDuelStartMessage : global::ProtoBuf.IExtensible
	{
		public TutorialDuelStartMessage() {}
		
		private global::Assets.Code.Model.Proto.DuelSelectFishInfo _inDuelInfo;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"inDuelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.DuelSelectFishInfo inDuelInfo { get { return _inDuelInfo; } set { _inDuelInfo = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
