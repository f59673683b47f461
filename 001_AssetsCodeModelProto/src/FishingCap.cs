/*
 * Protobuf-net message of one bool and three varint-encoded ints under tags 1 to 4. Every field is
 * optional and the constructor sets nothing, so a field absent from the input keeps its C# default
 * of false or 0.
 */
namespace Assets.Code.Model.Proto
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FishingCap")]
	public partial class FishingCap : global::ProtoBuf.IExtensible
	{
		public FishingCap() {}
		
		private bool _capped;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"capped", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool capped { get { return _capped; } set { _capped = value; } }
		
		private int _caught;
		/// <summary>
		/// TwosComplement writes a plain varint: small positive counts take one or two bytes, while
		/// a negative value costs ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"caught", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int caught { get { return _caught; } set { _caught = value; } }
		
		private int _limit;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int limit { get { return _limit; } set { _limit = value; } }
		
		private int _timeToNext;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeToNext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeToNext { get { return _timeToNext; } set { _timeToNext = value; } }
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown tags read from the input are kept in extensionObject, which is created only when
		/// createIfMissing is true, so they survive a read-then-write round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
