namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerLastActivityInfo")]
	public partial class PlayerLastActivityInfo : global::ProtoBuf.IExtensible
	{
		public PlayerLastActivityInfo() {}
		
		private string _playerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerId { get { return _playerId; } set { _playerId = value; } }
		
		/// <summary>
		/// Unsigned, so it cannot go negative; TwosComplement here means an ordinary varint, and
		/// values above int.MaxValue still fit.
		/// </summary>
		private uint _secondsAgo;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"secondsAgo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint secondsAgo { get { return _secondsAgo; } set { _secondsAgo = value; } }
		
		/// <summary>
		/// Plain string; this code defines no fixed set of allowed states.
		/// </summary>
		private string _state;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string state { get { return _state; } set { _state = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
