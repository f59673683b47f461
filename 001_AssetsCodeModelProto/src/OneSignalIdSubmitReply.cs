namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OneSignalIdSubmitReply")]
	public partial class OneSignalIdSubmitReply : global::ProtoBuf.IExtensible
	{
		public OneSignalIdSubmitReply() {}
		
		/// <summary>
		/// Unknown fields read from the wire are kept here and written back out when the message is
		/// serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
