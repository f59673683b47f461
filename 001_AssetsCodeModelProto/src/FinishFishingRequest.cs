namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishFishingRequest")]
	public partial class FinishFishingRequest : global::ProtoBuf.IExtensible
	{
		public FinishFishingRequest() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"FishingResult")]
		public enum FishingResult
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
