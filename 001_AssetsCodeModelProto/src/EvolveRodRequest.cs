/*
 * Request naming one rod by instanceId at tag 1 and listing further rod ids as strings at tag 2.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvolveRodRequest")]
	public partial class EvolveRodRequest : global::ProtoBuf.IExtensible
	{
		public EvolveRodRequest() {}
		
		private string _instanceId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string instanceId { get { return _instanceId; } set { _instanceId = value; } }
		
		/// <summary>
		/// Each string is written under tag 2 in list order. Duplicates are kept as given; nothing
		/// here removes them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"resourceRods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> resourceRods { get; } = new global::System.Collections.Generic.List<string>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
