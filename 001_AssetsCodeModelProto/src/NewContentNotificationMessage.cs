namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NewContentNotificationMessage")]
	public partial class NewContentNotificationMessage : global::ProtoBuf.IExtensible
	{
		public NewContentNotificationMessage() {}
		
		/// <summary>
		/// Stays false when tag 1 is missing from the input, so an absent flag reads the same as an
		/// explicit false.
		/// </summary>
		private bool _isRestartForced;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isRestartForced", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isRestartForced { get { return _isRestartForced; } set { _isRestartForced = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
