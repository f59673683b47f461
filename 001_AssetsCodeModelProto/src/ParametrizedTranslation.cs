namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ParametrizedTranslation")]
	public partial class ParametrizedTranslation : global::ProtoBuf.IExtensible
	{
		public ParametrizedTranslation() {}
		
		private bool _isSet;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isSet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isSet { get { return _isSet; } set { _isSet = value; } }
		
		/// <summary>
		/// Never null: the list exists from construction, and incoming tag 2 entries are appended
		/// in wire order, so an absent tag leaves it empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"parameters", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ParametrizedTranslationParameter> parameters { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.ParametrizedTranslationParameter>();
		
		private string _translationId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"translationId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string translationId { get { return _translationId; } set { _translationId = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
