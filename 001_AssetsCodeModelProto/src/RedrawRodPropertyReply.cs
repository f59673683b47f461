namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RedrawRodPropertyReply")]
	public partial class RedrawRodPropertyReply : global::ProtoBuf.IExtensible
	{
		public RedrawRodPropertyReply() {}
		
		/// <summary>
		/// A 4-byte fixed-size float that reads 0 when absent, which looks the same as a real new
		/// value of 0.
		/// </summary>
		private float _newValue;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float newValue { get { return _newValue; } set { _newValue = value; } }
		
		/// <summary>
		/// False when tag 2 is missing; newValue can be set regardless of result.
		/// </summary>
		private bool _result;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
