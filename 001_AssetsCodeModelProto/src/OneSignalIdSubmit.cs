namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalIdSubmit")]
	public partial class OneSignalIdSubmit : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This message has no fields. Only unknown fields retained from a read can make it
		/// non-empty.
		/// </summary>
		public OneSignalIdSubmit() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
