namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpeningTimedBoosterInfo")]
	public partial class OpeningTimedBoosterInfo : global::ProtoBuf.IExtensible
	{
		public OpeningTimedBoosterInfo() {}
		
		private int _index;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index { get { return _index; } set { _index = value; } }
		
		/// <summary>
		/// Encoded as a plain varint, so a negative value still round-trips but takes ten bytes on
		/// the wire.
		/// </summary>
		private int _timeToOpen;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timeToOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToOpen { get { return _timeToOpen; } set { _timeToOpen = value; } }
		
		/// <summary>
		/// Get-only and created with the object, so it is never null; deserialization appends to
		/// it, and callers fill it with Add.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"prices", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice> prices { get; } = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice>();
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
