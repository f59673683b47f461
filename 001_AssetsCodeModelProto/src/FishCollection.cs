namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishCollection")]
	public partial class FishCollection : global::ProtoBuf.IExtensible
	{
		public FishCollection() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"Status")]
		public enum Status
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
