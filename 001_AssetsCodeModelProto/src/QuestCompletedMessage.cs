namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"QuestCompletedMessage")]
	public partial class QuestCompletedMessage : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// This message declares no fields. A default instance serializes to an empty byte
		/// sequence.
		/// </summary>
		public QuestCompletedMessage() {}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
