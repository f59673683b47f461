namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalTag")]
	public partial class OneSignalTag : global::ProtoBuf.IExtensible
	{
		public OneSignalTag() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// With createIfMissing false, this returns null when no unknown fields have been stored.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
