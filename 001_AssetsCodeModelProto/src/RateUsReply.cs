namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RateUsReply")]
	public partial class RateUsReply : global::ProtoBuf.IExtensible
	{
		public RateUsReply() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown fields read into this reply are written back out on reserialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
