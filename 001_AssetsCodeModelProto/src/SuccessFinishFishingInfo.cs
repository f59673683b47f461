namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuccessFinishFishingInfo")]
	public partial class SuccessFinishFishingInfo : global::ProtoBuf.IExtensible
	{
		public SuccessFinishFishingInfo() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"Badge")]
		public enum Badge
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
