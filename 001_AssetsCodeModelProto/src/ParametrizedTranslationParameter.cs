namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParametrizedTranslationParameter")]
	public partial class ParametrizedTranslationParameter : global::ProtoBuf.IExtensible
	{
		public ParametrizedTranslationParameter() {}
		
		private string _key;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string key { get { return _key; } set { _key = value; } }
		
		/// <summary>
		/// Because the property is named value, the bare value inside its setter is the incoming
		/// argument, not this property; _value holds the stored string.
		/// </summary>
		private string _value;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string value { get { return _value; } set { _value = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
