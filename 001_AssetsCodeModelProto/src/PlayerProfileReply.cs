namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerProfileReply")]
	public partial class PlayerProfileReply : global::ProtoBuf.IExtensible
	{
		public PlayerProfileReply() {}
		
		/// <summary>
		/// Required, so it is written even when false.
		/// </summary>
		private bool _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool result { get { return _result; } set { _result = value; } }
		
		/// <summary>
		/// Left null when tag 2 is absent, so callers must check it before reading profile data;
		/// this class does not tie its presence to result.
		/// </summary>
		private global::Assets.Code.Model.Proto.PlayerInfo _profile;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"profile", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::Assets.Code.Model.Proto.PlayerInfo profile { get { return _profile; } set { _profile = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
