namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedrawRodPropertyRequest")]
	public partial class RedrawRodPropertyRequest : global::ProtoBuf.IExtensible
	{
		public RedrawRodPropertyRequest() {}
		
		/// <summary>
		/// No id is validated here; any missing tag leaves its property null, so a request can be
		/// sent with none of them set.
		/// </summary>
		private string _instanceId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"instanceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string instanceId { get { return _instanceId; } set { _instanceId = value; } }
		
		private string _priceId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"priceId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string priceId { get { return _priceId; } set { _priceId = value; } }
		
		/// <summary>
		/// propertyId is separate from instanceId; this class does not check that the property
		/// belongs to that instance.
		/// </summary>
		private string _propertyId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"propertyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string propertyId { get { return _propertyId; } set { _propertyId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
