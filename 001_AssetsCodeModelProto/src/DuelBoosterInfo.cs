namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DuelBoosterInfo")]
	public partial class DuelBoosterInfo : global::ProtoBuf.IExtensible
	{
		public DuelBoosterInfo() {}
		
		private string _boosterId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"boosterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string boosterId { get { return _boosterId; } set { _boosterId = value; } }
		
		private int _requiredAnchors;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"requiredAnchors", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requiredAnchors { get { return _requiredAnchors; } set { _requiredAnchors = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
