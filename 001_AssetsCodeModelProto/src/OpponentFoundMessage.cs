namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpponentFoundMessage")]
	public partial class OpponentFoundMessage : global::ProtoBuf.IExtensible
	{
		public OpponentFoundMessage() {}
		
		/// <summary>
		/// Unrecognised wire fields are kept here, so passing this message through does not drop
		/// them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
