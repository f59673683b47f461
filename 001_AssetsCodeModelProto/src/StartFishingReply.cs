namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StartFishingReply")]
	public partial class StartFishingReply : global::ProtoBuf.IExtensible
	{
		public StartFishingReply() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"ErrorType")]
		public enum ErrorType
		{
		}
		
		[global::ProtoBuf.ProtoContract(Name=@"TutorialType")]
		public enum TutorialType
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
