namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDuelRankingRequest")]
	public partial class GetDuelRankingRequest : global::ProtoBuf.IExtensible
	{
		public GetDuelRankingRequest() {}
		
		[global::ProtoBuf.ProtoContract(Name=@"Mode")]
		public enum Mode
		{
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
